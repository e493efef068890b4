// Stands in for MSMQ's System.Messaging: a handle on one private queue of the in-process store.
using System;
using System.Collections.Generic;
using System.Threading;

namespace System.Messaging
{
    public class DefaultPropertiesToSend
    {
        public bool Recoverable { get; set; }
    }

    public class MessageQueue : IDisposable
    {
        private readonly string _path;
        private readonly DefaultPropertiesToSend _defaultPropertiesToSend = new DefaultPropertiesToSend();

        public MessageQueue(string path) : this(path, false)
        {
        }

        public MessageQueue(string path, bool sharedModeDenyReceive)
        {
            _path = path;
            // The flag is only stored. A second handle can still receive, unlike MSMQ, where the
            // first reader gets exclusive access.
            DenySharedReceive = sharedModeDenyReceive;
        }

        #region Queues of the store

        /// <summary>
        /// Takes a path name only: whether a queue behind a format name exists cannot be told.
        /// </summary>
        public static bool Exists(string path)
        {
            if (path.StartsWith("FormatName:", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(string.Format("Cannot tell whether the queue of format name '{0}' exists.", path));
            }
            lock (QueueStore.Lock)
            {
                return QueueStore.Queues.ContainsKey(QueueStore.NameOf(path));
            }
        }

        public static MessageQueue Create(string path)
        {
            string name = QueueStore.NameOf(path);
            lock (QueueStore.Lock)
            {
                if (QueueStore.Queues.ContainsKey(name))
                {
                    throw new MessageQueueException(MessageQueueErrorCode.QueueExists, string.Format("The queue '{0}' already exists.", path));
                }
                QueueStore.Queues.Add(name, new StoredQueue { Name = name });
            }
            return new MessageQueue(path);
        }

        public static void Delete(string path)
        {
            lock (QueueStore.Lock)
            {
                QueueStore.Queues.Remove(QueueStore.Find(path).Name);
                Monitor.PulseAll(QueueStore.Lock);
            }
        }

        public static MessageQueue[] GetPrivateQueuesByMachine(string machineName)
        {
            List<MessageQueue> queues = new List<MessageQueue>();
            lock (QueueStore.Lock)
            {
                foreach (StoredQueue queue in QueueStore.Queues.Values)
                {
                    queues.Add(new MessageQueue(string.Format("{0}\\private$\\{1}", machineName, queue.Name)));
                }
            }
            return queues.ToArray();
        }

        #endregion

        #region Properties

        internal string Path
        {
            get { return _path; }
        }

        public string QueueName
        {
            get { return "private$\\" + QueueStore.NameOf(_path); }
        }

        public string Label
        {
            get { lock (QueueStore.Lock) { return QueueStore.Find(_path).Label; } }
            set { lock (QueueStore.Lock) { QueueStore.Find(_path).Label = value; } }
        }

        /// <summary>
        /// Stored only. No journal copy is kept of received messages, unlike MSMQ.
        /// </summary>
        public bool UseJournalQueue { get; set; }

        public bool DenySharedReceive { get; set; }

        public DefaultPropertiesToSend DefaultPropertiesToSend
        {
            get { return _defaultPropertiesToSend; }
        }

        /// <summary>
        /// Reads the bodies of the messages this handle hands back.
        /// </summary>
        public BinaryMessageFormatter Formatter { get; set; }

        public void SetPermissions(AccessControlList dacl)
        {
            lock (QueueStore.Lock)
            {
                QueueStore.Find(_path).Permissions = dacl;
            }
        }

        #endregion

        #region Messages

        /// <summary>
        /// The body is serialized here, so what the message holds at this moment is what is queued.
        /// A body that cannot be serialized throws and queues nothing.
        /// </summary>
        public void Send(Message message)
        {
            byte[] body = message.WriteBody();
            lock (QueueStore.Lock)
            {
                StoredQueue queue = QueueStore.Find(_path);
                // Only the label and body are kept: Recoverable and the handle's
                // DefaultPropertiesToSend are dropped. Messages live only in this process, whereas
                // MSMQ keeps a recoverable message across a restart.
                queue.Messages.Add(new StoredMessage { LookupId = QueueStore.NextLookupId(), Label = message.Label, Body = body });
                Monitor.PulseAll(QueueStore.Lock);
            }
        }

        /// <summary>
        /// Takes the first message off the queue, waiting up to the timeout for one to arrive.
        /// </summary>
        public Message Receive(TimeSpan timeout)
        {
            DateTime deadline = DateTime.UtcNow + timeout;
            lock (QueueStore.Lock)
            {
                StoredQueue queue = QueueStore.Find(_path);
                while (queue.Messages.Count == 0)
                {
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        throw new MessageQueueException(MessageQueueErrorCode.IOTimeout, "No message arrived in the queue within the timeout.");
                    }
                    Monitor.Wait(QueueStore.Lock, left);
                    queue = QueueStore.Find(_path);
                }
                StoredMessage stored = queue.Messages[0];
                queue.Messages.RemoveAt(0);
                // Formatter is null unless set, so reading Body then throws. An MSMQ queue
                // defaults to an XmlMessageFormatter.
                return new Message(stored, Formatter);
            }
        }

        public Message PeekByLookupId(long lookupId)
        {
            return ByLookupId(lookupId, false);
        }

        public Message ReceiveByLookupId(long lookupId)
        {
            return ByLookupId(lookupId, true);
        }

        private Message ByLookupId(long lookupId, bool remove)
        {
            lock (QueueStore.Lock)
            {
                StoredQueue queue = QueueStore.Find(_path);
                int index = queue.Messages.FindIndex(m => m.LookupId == lookupId);
                if (index < 0)
                {
                    throw new InvalidOperationException("Message requested was not found in the queue specified.");
                }
                StoredMessage stored = queue.Messages[index];
                if (remove)
                {
                    queue.Messages.RemoveAt(index);
                }
                return new Message(stored, Formatter);
            }
        }

        /// <summary>
        /// A cursor that sees messages sent after it was made, and passes over those taken away.
        /// </summary>
        public MessageEnumerator GetMessageEnumerator2()
        {
            return new MessageEnumerator(this);
        }

        public void Purge()
        {
            lock (QueueStore.Lock)
            {
                QueueStore.Find(_path).Messages.Clear();
            }
        }

        #endregion

        /// <summary>
        /// The store holds nothing open for a handle, so closing and disposing free nothing.
        /// </summary>
        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}
