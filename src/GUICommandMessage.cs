using System;

namespace SoldeMex
{
    /// <summary>
    /// Serializable for transport. The object in ObjectInfo must also be serializable.
    /// </summary>
    [Serializable()]
    public class GUICommandMessage
    {
        private int messageType;
        private string infoString;
        private Object objectInfo;

        /// <summary>
        /// MessageType property, Meaning depends on its context
        /// </summary>
        public int MessageType
        {
            get
            {
                return messageType;
            }
            set
            {
                this.messageType = value;
            }
        }

        /// <summary>
        /// InfoString property, Meaning depends on its context
        /// </summary>
        public string InfoString
        {
            get
            {
                return infoString;
            }
            set
            {
                this.infoString = value;
            }
        }

        /// <summary>
        /// ObjectInfo property, Meaning depends on its context
        /// </summary>
        public Object ObjectInfo
        {
            get
            {
                return objectInfo;
            }
            set
            {
                this.objectInfo = value;
            }
        }
        /// <summary>
        /// Parameterless constructor for deserialization. MessageType starts at 0 and the other
        /// members start null.
        /// </summary>
        public GUICommandMessage()
        {

        }
    }
}
