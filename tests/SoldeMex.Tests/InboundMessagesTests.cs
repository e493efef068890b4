/*
 * Drives InboundMessages against private test queues that OutBoundMessages fills. It covers
 * reading one replay command by session and channel, clearing one session's channel, passing over
 * stale channel records, and the timeout on an empty queue. What each read leaves behind is
 * checked by reading the queue back in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Messaging;
using System.Threading;
using Xunit;

namespace SoldeMex.Tests
{
    public class InboundMessagesTests
    {
        private readonly OutBoundMessages _outbound = new OutBoundMessages();
        private readonly InboundMessages _inbound = new InboundMessages();

        /// <summary>
        /// Reads the remaining messages in queue order and gives the BaseISCI of the channel each
        /// GUI command carries. A body of any other kind fails the casts.
        /// </summary>
        private static List<string> BaseISCIsLeft(string queue)
        {
            return TestQueues.ReadAll(queue).Select(m => ((DCSChannelInfo)((GUICommandMessage)m.Body).ObjectInfo).BaseISCI).ToList();
        }

        [Fact]
        public void ReplayCommandIsReadBackBySessionAndChannel()
        {
            string queue = TestQueues.Create("ReadBack");
            _outbound.SendGUICommandReplayRecordingMsg(TestQueues.Channel(0, "Show_Pilot"), queue, "session-1");
            Assert.Single(InboundMessages.GetAllLookupIDsByQueueName(queue));

            // Channel record 0 is asked for as GUI channel 1.
            DCSChannelInfo received = _inbound.GetFirstMessageBySessionIDFromMSMQQueueBySessionID(queue, "session-1", 1);

            Assert.Equal("Show_Pilot", received.BaseISCI);
            // The read takes the message off the queue rather than peeking at it, so no lookup ids
            // remain.
            Assert.Empty(InboundMessages.GetAllLookupIDsByQueueName(queue));
        }

        [Fact]
        public void FirstMessageBySessionTakesOnlyItsOwnSessionAndChannel()
        {
            string queue = TestQueues.Create("BySession");
            _outbound.SendGUICommandReplayRecordingMsg(TestQueues.Channel(0, "OtherSession"), queue, "session-2");
            _outbound.SendGUICommandReplayRecordingMsg(TestQueues.Channel(1, "OtherChannel"), queue, "session-1");
            _outbound.SendGUICommandReplayRecordingMsg(TestQueues.Channel(0, "Mine"), queue, "session-1");

            // The read skips the message for the other session and the one for channel record 1,
            // and takes Mine. The repeat read finds no match and gives a record whose BaseISCI is
            // null rather than throwing.
            Assert.Equal("Mine", _inbound.GetFirstMessageBySessionIDFromMSMQQueueBySessionID(queue, "session-1", 1).BaseISCI);
            Assert.Null(_inbound.GetFirstMessageBySessionIDFromMSMQQueueBySessionID(queue, "session-1", 1).BaseISCI);
            // The skipped messages stay on the queue in the order they were sent.
            Assert.Equal(new List<string> { "OtherSession", "OtherChannel" }, BaseISCIsLeft(queue));
        }

        [Fact]
        public void ClearingASessionChannelLeavesOtherMessages()
        {
            string queue = TestQueues.Create("Clear");
            _outbound.SendGUICommandReplayRecordingMsg(TestQueues.Channel(0, "Mine"), queue, "session-1");
            _outbound.SendGUICommandReplayRecordingMsg(TestQueues.Channel(0, "OtherSession"), queue, "session-2");
            _outbound.SendGUICommandReplayRecordingMsg(TestQueues.Channel(0, "Mine"), queue, "session-1");
            _outbound.SendGUICommandReplayRecordingMsg(TestQueues.Channel(1, "OtherChannel"), queue, "session-1");

            // Both session-1 messages for channel record 0 are cleared, duplicate included. The
            // session-2 message and the channel-1 message are kept.
            _inbound.ClearMessagesFromWebServerQueueBySessionIDAndChannel(queue, "session-1", 1);

            Assert.Equal(new List<string> { "OtherSession", "OtherChannel" }, BaseISCIsLeft(queue));
        }

        [Fact]
        public void FirstMessagePassesOverStaleChannels()
        {
            string queue = TestQueues.Create("Stale");
            DCSChannelInfo stale = TestQueues.Channel(0, "Stale");
            stale.LastSubChunkCreationDateTime = DateTime.Now.AddHours(-1);
            // There are 3000 copies of a record whose last sub-chunk is an hour old, queued ahead
            // of one fresh record. The read must drop all of them and return the fresh one.
            for (int i = 0; i < 3000; i++)
            {
                _outbound.SendGUICommandReplayRecordingMsg(stale, queue, "session-1");
            }
            DCSChannelInfo fresh = TestQueues.Channel(0, "Fresh");
            fresh.LastSubChunkCreationDateTime = DateTime.Now;
            _outbound.SendGUICommandReplayRecordingMsg(fresh, queue, "session-1");
            DCSChannelInfo received = null;

            // A small stack, as a service's worker thread may have, holds the wait only if the
            // stale messages are passed over without a call for each.
            Thread reader = new Thread(() => received = _inbound.GetFirstMessageFromMSMQQueue(queue, TimeSpan.FromMinutes(1)), 256 * 1024);
            reader.Start();
            // Join makes the asserts wait for the reader's result. A stack overflow on that thread
            // would end the whole test process rather than fail this one test.
            reader.Join();

            Assert.Equal("Fresh", received.BaseISCI);
            // Stale messages are removed as they are passed over, so nothing is left on the queue.
            Assert.Empty(InboundMessages.GetAllLookupIDsByQueueName(queue));
        }

        [Fact]
        public void FirstMessageOnAnEmptyQueueTellsOfTheTimeout()
        {
            string queue = TestQueues.Create("Timeout");

            // With an empty queue and a 100 ms wait, the read still gives back a record rather
            // than an exception. The timeout is reported in BackupLocation, along with the queue
            // path.
            DCSChannelInfo received = _inbound.GetFirstMessageFromMSMQQueue(queue, TimeSpan.FromMilliseconds(100));

            Assert.Null(received.BaseISCI);
            Assert.StartsWith("Timeout error:", received.BackupLocation);
            Assert.Contains(queue, received.BackupLocation);
        }
    }
}
