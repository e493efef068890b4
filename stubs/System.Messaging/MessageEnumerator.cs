// Stands in for MSMQ's System.Messaging: a cursor over the messages of one queue.
using System;

namespace System.Messaging
{
    public class MessageEnumerator : IDisposable
    {
        private readonly MessageQueue _queue;
        /// <summary>
        /// Lookup ids only grow, so the next message is the first one past the current id.
        /// </summary>
        private long _position = 0;
        private Message _current;

        internal MessageEnumerator(MessageQueue queue)
        {
            _queue = queue;
        }

        public Message Current
        {
            get
            {
                if (_current == null)
                {
                    throw new InvalidOperationException("The cursor is not on a message.");
                }
                return _current;
            }
        }

        public bool MoveNext()
        {
            lock (QueueStore.Lock)
            {
                StoredMessage next = QueueStore.Find(_queue.Path).Messages.Find(m => m.LookupId > _position);
                if (next == null)
                {
                    _current = null;
                    return false;
                }
                _position = next.LookupId;
                _current = new Message(next, _queue.Formatter);
                return true;
            }
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}
