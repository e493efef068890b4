using System;

namespace SoldeMex
{
    /// <summary>
    /// Serializable so it can be the body of a queue message. The object in ObjectInfo must also be
    /// serializable for the send to succeed.
    /// </summary>
    [Serializable()]
    public class DBA_InfoMessage
    {
        private int messageType;
        private string infoString;
        private string responseQName;
        /// <summary>
        /// Holds any reply or payload object. The receiver has to know its real type, based on
        /// MessageType, before casting.
        /// </summary>
        private Object objectInfo;
        /// <summary>
        /// Class object to send any type of message via a MSMQ, where response object can be serialized, and
        /// sent to response queue under object type defined here
        /// </summary>


        /// <summary>
        /// MessageType property
        /// </summary>
        public int MessageType
        {
            get
            {
                return messageType;
            }
            set
            {
                messageType = value;
            }
        }

        /// <summary>
        /// InfoString property
        /// </summary>
        public string InfoString
        {
            get
            {
                return infoString;
            }
            set
            {
                infoString = value;
            }
        }

        /// <summary>
        /// ResponseQName property
        /// </summary>
        public string ResponseQName
        {
            get
            {
                return responseQName;
            }
            // Name of the queue a reply should go to. Nothing here checks that it names an
            // existing queue.
            set
            {
                responseQName = value;
            }
        }

        /// <summary>
        /// ObjectInfo property
        /// </summary>
        public Object ObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                objectInfo = value;
            }
        }       
        /// <summary>
        /// Parameterless constructor needed for deserialization. All members start null or 0.
        /// </summary>
        public DBA_InfoMessage()
        {

        }
    }
}
