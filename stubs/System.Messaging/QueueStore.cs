// Stands in for MSMQ's System.Messaging: the private queues of this machine, held in this process.
using System;
using System.Collections.Generic;

namespace System.Messaging
{
    /// <summary>
    /// One message as a queue holds it: the body is kept as the bytes the formatter wrote.
    /// </summary>
    internal class StoredMessage
    {
        internal long LookupId;
        internal string Label;
        internal byte[] Body;
    }

    internal class StoredQueue
    {
        internal string Name;
        internal string Label = "";
        internal AccessControlList Permissions;
        internal List<StoredMessage> Messages = new List<StoredMessage>();
    }

    /// <summary>
    /// The store of this machine's private queues. Every read and change is made under Lock, and
    /// a send pulses Lock so that a waiting receive wakes up. Any machine or address in a path is
    /// taken to be this machine.
    /// </summary>
    internal static class QueueStore
    {
        private const string PRIVATE_MARKER = "private$\\";

        internal static readonly object Lock = new object();
        private static readonly Dictionary<string, StoredQueue> _queues = new Dictionary<string, StoredQueue>(StringComparer.OrdinalIgnoreCase);
        private static long _lastLookupId = 0;

        /// <summary>
        /// The queue name of a path in any form the callers build: ".\PRIVATE$\name",
        /// "FormatName:DIRECT=OS:machine\private$\name" or "FormatName:Direct=TCP:address\private$\name".
        /// A name holds no backslash.
        /// </summary>
        internal static string NameOf(string path)
        {
            int start = path.IndexOf(PRIVATE_MARKER, StringComparison.OrdinalIgnoreCase);
            if (start < 0 || start + PRIVATE_MARKER.Length == path.Length || path.IndexOf('\\', start + PRIVATE_MARKER.Length) >= 0)
            {
                throw new ArgumentException(string.Format("The path '{0}' does not name a private queue.", path));
            }
            return path.Substring(start + PRIVATE_MARKER.Length);
        }

        internal static Dictionary<string, StoredQueue> Queues
        {
            get { return _queues; }
        }

        internal static StoredQueue Find(string path)
        {
            StoredQueue queue;
            if (!_queues.TryGetValue(NameOf(path), out queue))
            {
                throw new MessageQueueException(MessageQueueErrorCode.QueueNotFound, string.Format("The queue '{0}' does not exist.", path));
            }
            return queue;
        }

        internal static long NextLookupId()
        {
            _lastLookupId++;
            return _lastLookupId;
        }
    }
}
