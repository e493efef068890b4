/*
 * Reads GUI command messages from an MSMQ queue and returns the DCSChannelInfo they carry.
 * GetAllLookupIDsByQueueName takes a snapshot of the lookup IDs in the queue. The session lookups
 * then peek each ID in turn. They receive (remove) a message only when its InfoString equals the
 * session ID and its ChannelNumber plus one equals the requested channel.
 * GetFirstMessageFromMSMQQueue instead receives from the head of the queue and drops entries whose
 * LastSubChunkCreationDateTime is older than the wait time. Most failures are logged under
 * EVENTLOG_SOURCE and become a fresh DCSChannelInfo rather than being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Messaging;
using System.Threading;

namespace SoldeMex
{
    public class InboundMessages
    {
        #region Public Methods

        /// <summary>
        /// Collects lookup IDs in queue order without removing anything, so the list is only a
        /// snapshot: a listed message may be gone by the time it is peeked. Opening the queue,
        /// enumerating and reading LookupId all sit outside the try, so their errors reach the
        /// caller. An empty queue gives an empty list.
        /// </summary>
        public static List<long> GetAllLookupIDsByQueueName(string queuePath)
        {
            List<long> messages = new List<long>();
            using (MessageQueue outQ = new MessageQueue(queuePath))
            {
                // GetMessageEnumerator2 walks the live queue by peeking, so every message stays in
                // place.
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
                        catch (Exception ex)
                        {
                            string error = string.Format("{0} '{1}' - '{2}' private queue path.", "InboundMessages-GetAllLookupIDsByQueueName Error:", ex.Message, queuePath);
                            EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, error);
                        }
                    }
                    msgEnum.Close();
                    msgEnum.Dispose();
                }
                outQ.Close();
                outQ.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// Peeks the message with this lookup ID and removes it only if it belongs to the given
        /// session and channel. Otherwise the queue is left unchanged and a freshly constructed
        /// DCSChannelInfo is returned. Callers tell a hit from a miss by the returned BaseISCI.
        /// </summary>
        public static DCSChannelInfo PeekAndGetNextGUICmdMessageByLookupID(long lookupID, string webInputQName, string sessionID, int channelNumber)
        {
            string error = "";
            DCSChannelInfo dcsChInfo = new DCSChannelInfo();
            GUICommandMessage gout = new GUICommandMessage();
            using (MessageQueue outQ = new MessageQueue(webInputQName))
            {
                // Bodies are read with the binary formatter, the same one QManager.OpenQueue sets
                // on the queues it opens.
                outQ.Formatter = new BinaryMessageFormatter();
                try
                {
                    using (Message message = outQ.PeekByLookupId(lookupID))
                    {
                        if (message != null)
                        {
                            // If the body is not a GUICommandMessage, the cast throws into the
                            // general catch below and is logged.
                            gout = (GUICommandMessage)message.Body;
                            if (sessionID.Equals(gout.InfoString))
                            {
                                // The + 1 maps the stored number onto the caller's numbering: a
                                // stored ChannelNumber of 2 matches channelNumber 3.
                                int chNum = ((DCSChannelInfo)gout.ObjectInfo).ChannelNumber + 1;

                                if (chNum == channelNumber)
                                {
                                    dcsChInfo = (DCSChannelInfo)gout.ObjectInfo;//save the message to return.
                                    // Receives by the same lookup ID right after the peek, so only
                                    // the matched message is taken, even if others arrived in
                                    // between.
                                    outQ.ReceiveByLookupId(lookupID);//remove the message from the queue
                                }
                            }
                        }
                    }

                }
                catch (MessageQueueException ex)
                {
                    error = string.Format("{0} '{1}' - '{2}' private queue path, '{3}' sessionID.", "InboundMessages-PeekAndGetNextMessageByLookupID Error:", ex.Message, webInputQName, sessionID);
                    EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, error);
                }
                catch (Exception ex)
                {
                    // A lookup ID that vanished after the snapshot is expected, so that error,
                    // recognized by its message text, is not logged.
                    if (!ex.Message.Contains("Message requested was not found in the queue specified."))
                    {
                        error = string.Format("{0} '{1}' - '{2}' private queue path, '{3}' sessionID.", "InboundMessages-PeekAndGetNextMessageByLookupID Error:", ex.Message, webInputQName, sessionID);
                        EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, error);
                    }
                }
                finally
                {
                    outQ.Close();
                }
            }
            return dcsChInfo;
        }

        /// <summary>
        /// Same peek, match and remove steps as PeekAndGetNextGUICmdMessageByLookupID; only the
        /// method name in logged errors differs.
        /// </summary>
        public static DCSChannelInfo PeekAndRemoveNextGUICmdMessageByLookupID(long lookupID, string webInputQName, string sessionID, int channelNumber)
        {
            string error = "";
            DCSChannelInfo dcsChInfo = new DCSChannelInfo();
            GUICommandMessage gout = new GUICommandMessage();
            using (MessageQueue outQ = new MessageQueue(webInputQName))
            {
                outQ.Formatter = new BinaryMessageFormatter();
                try
                {
                    using (Message message = outQ.PeekByLookupId(lookupID))
                    {
                        if (message != null)
                        {
                            gout = (GUICommandMessage)message.Body;
                            if (sessionID.Equals(gout.InfoString))
                            {
                                int chNum = ((DCSChannelInfo)gout.ObjectInfo).ChannelNumber + 1;

                                if (chNum == channelNumber)
                                {
                                    dcsChInfo = (DCSChannelInfo)gout.ObjectInfo;//save the message to return.
                                    outQ.ReceiveByLookupId(lookupID);//remove the message from the queue
                                }
                            }
                        }
                    }

                }
                catch (MessageQueueException ex)
                {
                    error = string.Format("{0} '{1}' - '{2}' private queue path, '{3}' sessionID.", "InboundMessages-PeekAndRemoveNextGUICmdMessageByLookupID Error:", ex.Message, webInputQName, sessionID);
                    EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, error);
                }
                catch (Exception ex)
                {
                    if (!ex.Message.Contains("Message requested was not found in the queue specified."))
                    {
                        error = string.Format("{0} '{1}' - '{2}' private queue path, '{3}' sessionID.", "InboundMessages-PeekAndRemoveNextGUICmdMessageByLookupID Error:", ex.Message, webInputQName, sessionID);
                        EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, error);
                    }
                }
                finally
                {
                    outQ.Close();
                }
            }
            return dcsChInfo;
        }


        /// <summary>
        /// Tries each snapshot lookup ID in queue order and stops at the first result with a
        /// non-empty BaseISCI; that message has already been removed. A matching message whose
        /// BaseISCI is null or empty is still removed, and the search goes on. With no match, the
        /// last call's fresh instance is returned. Any exception, including one from listing the
        /// IDs, is logged and yields a fresh instance.
        /// </summary>
        public DCSChannelInfo GetFirstMessageBySessionIDFromMSMQQueueBySessionID(string webInputQName, string sessionID, int channelNumber)
        {
            DCSChannelInfo dcsChInfo = new DCSChannelInfo();
            List<long> messages = new List<long>();
            try
            {
                messages = GetAllLookupIDsByQueueName(webInputQName);
                int count = messages.Count();
                if (count > 0)
                {
                    foreach (long LookupId in messages)
                    {
                        dcsChInfo = PeekAndGetNextGUICmdMessageByLookupID(LookupId, webInputQName, sessionID, channelNumber);
                        if (dcsChInfo.BaseISCI != null && dcsChInfo.BaseISCI.Length > 0)
                        { break; }
                    }

                    
                }

            }

            catch (Exception ex)
            {
                dcsChInfo = new DCSChannelInfo();
                string error = string.Format("{0} '{1}' - '{2}' private queue path, '{3}' sessionID.", "InboundMessages-GetFirstMessageBySessionIDFromMSMQQueueBySessionID Error:", ex.Message, webInputQName, sessionID);

                EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, error);
            }
            return dcsChInfo;
        }

        /// <summary>
        /// Receives, and so removes, the head message, waiting up to timeToWait. It keeps receiving
        /// while the current message is older than timeToWait, so stale messages are discarded.
        /// Example: with a 30 second wait, a message stamped 45 seconds ago is dropped and the next
        /// one, stamped 10 seconds ago, is returned. Each Receive restarts the full wait.
        /// </summary>
        public DCSChannelInfo GetFirstMessageFromMSMQQueue(string webInputQName, TimeSpan timeToWait)
        {
            DCSChannelInfo dcsInfo = new DCSChannelInfo();
            string sessionID = "";
            // The false argument leaves shared receive allowed, so other readers can still receive
            // from the queue.
            using (MessageQueue outQ = new MessageQueue(webInputQName, false))
            {
                try
                {
                    outQ.Formatter = new BinaryMessageFormatter();
                    Message message = outQ.Receive(timeToWait);
                    sessionID = ((GUICommandMessage)message.Body).InfoString;
                    dcsInfo = (DCSChannelInfo)((GUICommandMessage)message.Body).ObjectInfo;


                    Trace.WriteLine(string.Format("current time:{0}, last chunk time:{1},sessionid:{2}",DateTime.Now.ToString(),dcsInfo.LastSubChunkCreationDateTime.ToString(),sessionID));
                    // Age is measured against the local clock at each check.
                    while (DateTime.Now.Subtract(dcsInfo.LastSubChunkCreationDateTime) > timeToWait)
                    {
                        Trace.WriteLine(string.Format("going back to queue--> current time:{0}, last chunk time:{1},sessionid:{2}", DateTime.Now.ToString(),dcsInfo.LastSubChunkCreationDateTime.ToString(), sessionID));
                        message = outQ.Receive(timeToWait);
                        sessionID = ((GUICommandMessage)message.Body).InfoString;
                        dcsInfo = (DCSChannelInfo)((GUICommandMessage)message.Body).ObjectInfo;
                    }

                }
                catch (MessageQueueException ex)
                {
                    // The error text goes into BackupLocation of a fresh instance, so the caller
                    // can see why nothing came back.
                    dcsInfo = new DCSChannelInfo();

                    string error = ex.Message + ex.StackTrace;
                    // Receive raises IOTimeout when no message arrives within timeToWait; that
                    // case gets a shorter text without the stack trace.
                    if (ex.MessageQueueErrorCode == MessageQueueErrorCode.IOTimeout)
                    {
                        error = string.Format("Timeout error:{0}{1}QueueName:{2} Method Name:{3}", ex.Message, Environment.NewLine, webInputQName, "InboundMessages-GetFirstMessageFromMSMQQueue");
                    }

                    dcsInfo.BackupLocation = error;

                    EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, error);
                }
                catch (Exception ex)
                {
                    dcsInfo = new DCSChannelInfo();

                    string error = string.Format("{0} '{1}' - '{2}' private queue path", "InboundMessages-GetFirstMessageFromMSMQQueue Error:", ex.Message, webInputQName);
                    dcsInfo.BackupLocation = error;

                    EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, error);
                }
                finally
                {
                    outQ.Close();
                }
            }
            return dcsInfo;
        }

        /// <summary>
        /// Removes every snapshot message that matches the session and channel and leaves all
        /// others. Each per-ID result is ignored, and most per-ID errors are logged inside the
        /// called method.
        /// </summary>
        public void ClearMessagesFromWebServerQueueBySessionIDAndChannel(string webInputQName, string sessionID, int channelNumber)
        {
            DCSChannelInfo dcsChInfo = new DCSChannelInfo();
            List<long> messages = new List<long>();
            try
            {
                messages = GetAllLookupIDsByQueueName(webInputQName);
                int count = messages.Count();
                if (count > 0)
                {
                    foreach (long LookupId in messages)
                    {
                        dcsChInfo = PeekAndRemoveNextGUICmdMessageByLookupID(LookupId, webInputQName, sessionID, channelNumber);
                    }
                }

            }

            catch (Exception ex)
            {
                string error = string.Format("{0} '{1}' - '{2}' private queue path, '{3}' sessionID.", "InboundMessages-ClearMessagesFromWebServerQueueBySessionIDAndChannel Error:", ex.Message, webInputQName, sessionID);

                EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, error);
            }
        }
        #endregion

        #region Event Logging        
        
        /// <summary>
        /// Event source name passed to every EventLoggerHelper.LogEventError call in this class.
        /// </summary>
        private const string EVENTLOG_SOURCE = "SoldeMex.InboundMessages";

        #endregion
    }
}
