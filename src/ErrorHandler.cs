using System.Diagnostics;
using NLog;

namespace SoldeMex
{
    /// <summary>
    /// Plain holder of error details. It is not marked serializable, so it cannot be sent through
    /// the binary-serialized queues the way the message classes are.
    /// </summary>
    public class ErrorHandler
    {
        #region Properties

        private int _errNum;
        /// <summary>
        /// ErrNum property. Error Number
        /// </summary>
        public int ErrNum
        {
            get
            {
                return _errNum;
            }
            set
            {
                _errNum = value;
            }
        }

        private string _errUser;
        /// <summary>
        /// ErrUser property. User name.
        /// </summary>
        public string ErrUser
        {
            get
            {
                return _errUser;
            }
            set
            {
                _errUser = value;
            }
        }

        private string _errSource;
        /// <summary>
        /// ErrSource property. Source of the error.
        /// </summary>
        public string ErrSource
        {
            get
            {
                return _errSource;
            }
            set
            {
                _errSource = value;
            }
        }

        private string _errDesc;
        /// <summary>
        /// ErrDesc property. Error description.
        /// </summary>
        public string ErrDesc
        {
            get
            {
                return _errDesc;
            }
            set
            {
                _errDesc = value;
            }
        }

        private string _errUI;
        /// <summary>
        /// ErrUI property. User Interface name.
        /// </summary>
        public string ErrUI
        {
            get
            {
                return _errUI;
            }
            set
            {
                _errUI = value;
            }
        }

        private string _errLoc;
        /// <summary>
        /// Err Location property. Location where the error occurred.
        /// </summary>
        public string ErrLoc
        {
            get
            {
                return _errLoc;
            }
            set
            {
                _errLoc = value;
            }
        }

        private string _errSP;
        /// <summary>
        /// Err SP property. Name of the stored procedure where error occurred.
        /// </summary>
        public string ErrSP
        {
            get
            {
                return _errSP;
            }
            set
            {
                _errSP = value;
            }
        }

        private string _errSourceApp;
        /// <summary>
        /// Err SourceApp property. Name of the Source Application on the server.
        /// </summary>
        public string ErrSourceApp
        {
            get
            {
                return _errSourceApp;
            }
            set
            {
                _errSourceApp = value;
            }
        }

        private string _errServer;
        /// <summary>
        /// _errServer property. Name of the Server where error happens.
        /// </summary>
        public string ErrServer
        {
            get
            {
                return _errServer;
            }
            set
            {
                _errServer = value;
            }
        }

        /// <summary>
        /// No range check. Values outside the levels listed are stored as given.
        /// </summary>
        private int _msgType;
        /// <summary>
        /// MsgType property. 0: Debug. 1. Info. 2. Warning. 3. Error. 4. Fatal Error
        /// </summary>
        public int MsgType
        {
            get
            {
                return _msgType;
            }
            set
            {
                _msgType = value;
            }
        }
        
        #endregion
       
        public ErrorHandler() { }

        
        /// <summary>
        /// Assigns through the public properties rather than the fields, so any logic later added
        /// to a setter also runs at construction.
        /// </summary>
        public ErrorHandler(int errNum, string errUser, string errSource, string errDesc, string errUI, 
            string errLoc, string errSP, string errSourceApp, string errServer, int msgType)
        {
            ErrNum = errNum;
            ErrUser = errUser;
            ErrSource = errSource;
            ErrDesc = errDesc;
            ErrUI = errUI;
            ErrLoc = errLoc;
            ErrSP = errSP;
            ErrSourceApp = errSourceApp;
            ErrServer = errServer;
            MsgType = msgType; 
        }
    }
}
