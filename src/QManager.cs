/*
 * Creates, opens, lists, drains and deletes MSMQ private queues, and builds the path or
 * format-name strings used to reach them. CreateQueuePath turns a private queue name into either a
 * local path or a direct OS format name for another computer. GetAllLookupIDsByQueueName and
 * PurgeQueue build on it and strip the format-name prefix again before calling
 * MessageQueue.Exists. All members are static and share only the prefix strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Messaging;

namespace SoldeMex
{
    public class QManager
    {
        #region Variables

        /// <summary>
        /// The path to the queue representing the location of the local computer
        /// </summary>
        private static string _msmqLocalPathPrefix = ".\\PRIVATE$\\";

        /// <summary>
        /// Prefix part1 for format name.
        /// </summary>
        private static string _msmqNetworkPathPrefixPart1 = "FormatName:Direct=OS:";

        /// <summary>
        /// Prefix part2 for format name.
        /// </summary>
        private static string _msmqNetworkPathPrefixPart2 = "\\private$\\";

        /// <summary>
        /// Prefix part1 for format name using IP.
        /// </summary>
        private static string _msmqComputerIPPrefixPart1 = "FormatName:Direct=TCP:";

        /// <summary>
        /// Prefix part2 for format name using IP.
        /// </summary>
        private static string _msmqComputerIPPrefixPart2 = "\\private$\\";
        #endregion

        #region Private Methods
        #region Public Methods

        /// <summary>
        /// Deletes any queue at this path first, so its messages are lost, then creates a new one.
        /// It returns false if any step throws, the delete included.
        /// </summary>
        public static bool EnsureQueueExists(string queue) {
            
            try{
                QManager.EnsureQueueIsRemoved(queue);
                if (!MessageQueue.Exists(queue))
                {
                    using (MessageQueue messageQueue = MessageQueue.Create(queue))
                    {
                        AccessControlList accessControlList = new AccessControlList();
                        // Everyone may read and write, while ANONYMOUS LOGON may only write, so
                        // unauthenticated senders can post but not receive.
                        accessControlList.Add(new AccessControlEntry(new Trustee("Everyone"), GenericAccessRights.Read | GenericAccessRights.Write, StandardAccessRights.None, AccessControlEntryType.Allow));
                        accessControlList.Add(new AccessControlEntry(new Trustee("ANONYMOUS LOGON"), GenericAccessRights.Write, StandardAccessRights.None, AccessControlEntryType.Allow));
                        messageQueue.SetPermissions(accessControlList);                        
                        messageQueue.Label = messageQueue.QueueName;
                        // With journaling off, received messages are not copied to a journal.
                        // Recoverable makes messages sent with this instance's defaults persist to
                        // disk. DenySharedReceive false lets several readers receive at once.
                        messageQueue.UseJournalQueue = false;                        
                        messageQueue.DefaultPropertiesToSend.Recoverable = true;
                        messageQueue.DenySharedReceive = false;
                        messageQueue.Close();
                    }
                }

            }
            catch (Exception) {
                return false;
            }

            return true;
        
        }

        /// <summary>
        /// Same creation steps as EnsureQueueExists, but an existing queue keeps its messages and
        /// its current permissions.
        /// </summary>
        public static bool EnsureQueueExistsWithOutRemoving(string queue)
        {

            try
            {
                if (!MessageQueue.Exists(queue))
                {
                    using (MessageQueue messageQueue = MessageQueue.Create(queue))
                    {
                        AccessControlList accessControlList = new AccessControlList();
                        accessControlList.Add(new AccessControlEntry(new Trustee("Everyone"), GenericAccessRights.Read | GenericAccessRights.Write, StandardAccessRights.None, AccessControlEntryType.Allow));
                        accessControlList.Add(new AccessControlEntry(new Trustee("ANONYMOUS LOGON"), GenericAccessRights.Write, StandardAccessRights.None, AccessControlEntryType.Allow));
                        messageQueue.SetPermissions(accessControlList);
                        messageQueue.Label = messageQueue.QueueName;
                        messageQueue.UseJournalQueue = false;
                        messageQueue.DefaultPropertiesToSend.Recoverable = true;
                        messageQueue.DenySharedReceive = false;
                        messageQueue.Close();
                    }
                }

            }
            catch (Exception)
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Returns an open, undisposed queue that the caller must dispose; Recoverable applies only
        /// to messages sent through this instance.
        /// </summary>
        public static MessageQueue OpenQueue(string qName)
        {
            MessageQueue queue = new System.Messaging.MessageQueue(qName);
            queue.DefaultPropertiesToSend.Recoverable = true;
            queue.Formatter = new BinaryMessageFormatter();
            return queue;
        }

        public static void EnsureQueueIsRemoved(string queue)
        {
            if (MessageQueue.Exists(queue))
            {
                // Errors from Delete propagate to the caller here; EnsureQueueExists turns them
                // into false.
                MessageQueue.Delete(queue);
            }
        }

        public static MessageQueue[] GetQueuesList(string msmqComputerName)
        {
            MessageQueue[] queues = MessageQueue.GetPrivateQueuesByMachine(msmqComputerName);
            return queues;
        }

        /// <summary>
        /// Returns an empty list when the queue does not exist. Unlike the InboundMessages method
        /// of the same name, per-message errors are swallowed without logging.
        /// </summary>
        public static List<long> GetAllLookupIDsByQueueName(string msmqComputerName, string msmqPrivateQueueName)
        {
            List<long> messages = new List<long>();
            string queuePath = CreateQueuePath(msmqComputerName, msmqPrivateQueueName);
            // Removing "FormatName:Direct=OS:" leaves a plain machine\private$\name path for
            // Exists. A local path has no such prefix and passes through unchanged.
            string queuePathForExists = queuePath.Replace(_msmqNetworkPathPrefixPart1, "");
            if (MessageQueue.Exists(queuePathForExists))
            {
                using (MessageQueue outQ = new MessageQueue(queuePath))
                {
                    using (MessageEnumerator msgEnum = outQ.GetMessageEnumerator2())
                    {
                        while (msgEnum.MoveNext())
                        {
                            Message message = msgEnum.Current;
                            Int64 lookupID = message.LookupId;
                            try
                            {
                                if (message != null)
                                {
                                    messages.Add(lookupID);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        msgEnum.Close();
                        msgEnum.Dispose();
                    }
                    outQ.Close();
                    outQ.Dispose();
                }
            }
            return messages;
        }

        /// <summary>
        /// Drops all messages at once if the queue exists and silently does nothing otherwise.
        /// </summary>
        public static void PurgeQueue(string msmqComputerName, string msmqPrivateQueueName)
        {
            string queuePath = CreateQueuePath(msmqComputerName, msmqPrivateQueueName);
            string queuePathForExists = queuePath.Replace(_msmqNetworkPathPrefixPart1, "");
            if (MessageQueue.Exists(queuePathForExists))
            {
                using (MessageQueue q = new MessageQueue(queuePath))
                {
                    q.Purge();
                    q.Close();
                    q.Dispose();
                }
            }
        }

        #endregion

        /// <summary>
        /// Lowercases the name and assumes it begins with a one-character machine part such as
        /// ".\private$\name".
        /// </summary>
        public static string CreateQueuePath(string computerName, string privateQueueName)
        {
            string queuePath = "";
            string queueName = privateQueueName.ToLower();
            int nameLength = queueName.Length - 1;
            //if computerName is an empty string then it is referring to a local queue path
            if (computerName.Length == 0)
            {
                // Skips the first 11 characters, the length of ".\PRIVATE$\", so
                // ".\private$\orders" becomes ".\PRIVATE$\orders". A name shorter than 11
                // characters throws.
                queuePath = String.Format("{0}{1}", _msmqLocalPathPrefix, queueName.Substring(_msmqLocalPathPrefix.Length));
            }
            else
            {
                // Drops only the first character, so ".\private$\orders" on host H becomes
                // "FormatName:Direct=OS:H\private$\orders".
                queuePath = String.Format("{0}{1}{2}", _msmqNetworkPathPrefixPart1, computerName, queueName.Substring(1, nameLength));
            }
            return queuePath;
        }


        /// <summary>
        /// Same name handling as the network branch above, behind a TCP direct format name. An
        /// empty computerIP still yields a TCP format name.
        /// </summary>
        public static string CreateQueuePathFromIP(string computerIP, string privateQueueName)
        {
            string queuePath ="";
            string queueName = privateQueueName.ToLower();
            int nameLength = queueName.Length - 1;
            
            queuePath = String.Format("{0}{1}{2}", _msmqComputerIPPrefixPart1, computerIP, queueName.Substring(1, nameLength));
            
            
            return queuePath;
        }
        #endregion
    }

}
