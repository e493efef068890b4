// Stands in for MSMQ's System.Messaging: the error a queue operation throws.
using System;

namespace System.Messaging
{
    /// <summary>
    /// These codes count from 0, unlike MSMQ's, which carry HRESULT values.
    /// </summary>
    public enum MessageQueueErrorCode
    {
        QueueNotFound,
        QueueExists,
        IOTimeout,
    }

    public class MessageQueueException : Exception
    {
        private readonly MessageQueueErrorCode _errorCode;

        internal MessageQueueException(MessageQueueErrorCode errorCode, string message) : base(message)
        {
            _errorCode = errorCode;
        }

        public MessageQueueErrorCode MessageQueueErrorCode
        {
            get { return _errorCode; }
        }
    }
}
