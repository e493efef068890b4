/*
 * Carries a message as an integer type code, a second integer SystemsServiceID, a string and an
 * untyped object, each stored and returned unchanged by its property. Being serializable, an
 * instance serializes only if whatever ObjectInfo holds is itself serializable.
 */
using System;

namespace SoldeMex
{
    [Serializable]
    public class ServiceControlMessage
    {
        private int _messageType;
        private int _systemsServiceID;
        private string _infoString;
        private object _objectInfo;

        public int MessageType
        {
            get { return this._messageType; }
            set { this._messageType = value; }
        }

        public int SystemsServiceID
        {
            get { return this._systemsServiceID; }
            set { this._systemsServiceID = value; }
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
