/*
 * Holds a message as an integer type code, a string and an untyped object, each stored unchecked;
 * serializing it works only if ObjectInfo's runtime type is serializable.
 */
using System;

namespace SoldeMex
{
    [Serializable]
    public class ChannelProcessingMessage
    {
        private int _messageType;
        private string _infoString;
        private object _objectInfo;

        public int MessageType
        {
            get { return this._messageType; }
            set { this._messageType = value; }
        }

        public string InfoString
        {
            get { return this._infoString; }
            set { this._infoString = value; }
        }

        public object ObjectInfo
        {
            get { return this._objectInfo; }
            set { this._objectInfo = value; }
        }

    }
}
