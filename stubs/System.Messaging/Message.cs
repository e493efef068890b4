// Stands in for MSMQ's System.Messaging: one message, as built to send or as read from a queue.
using System;

namespace System.Messaging
{
    public class Message : IDisposable
    {
        private object _body;
        /// <summary>
        /// The body as it came off a queue, read by the formatter when Body is first asked for.
        /// </summary>
        private byte[] _bodyBytes;
        private BinaryMessageFormatter _formatter;

        public Message(object body, BinaryMessageFormatter formatter)
        {
            _body = body;
            _formatter = formatter;
        }

        internal Message(StoredMessage stored, BinaryMessageFormatter formatter)
        {
            _bodyBytes = stored.Body;
            _formatter = formatter;
            Label = stored.Label;
            LookupId = stored.LookupId;
        }

        public object Body
        {
            get
            {
                if (_bodyBytes != null)
                {
                    if (_formatter == null)
                    {
                        throw new InvalidOperationException("No formatter is set to read the message body.");
                    }
                    _body = _formatter.Read(_bodyBytes);
                    _bodyBytes = null;
                }
                return _body;
            }
        }

        public string Label { get; set; } = "";

        public bool Recoverable { get; set; }

        public bool AttachSenderId { get; set; } = true;

        /// <summary>
        /// Given by the queue when the message is stored; 0 on a message that was not read from one.
        /// </summary>
        public long LookupId { get; private set; }

        internal byte[] WriteBody()
        {
            return _formatter.Write(_body);
        }

        public void Dispose()
        {
        }
    }
}
