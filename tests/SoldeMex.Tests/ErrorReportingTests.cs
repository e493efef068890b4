/*
 * Checks that sending to and reading from a queue that does not exist both fail quietly. Each call
 * returns normally and writes a log line that names the method and the queue. The read also gives
 * back a channel record with nothing filled in.
 */
using System;
using Xunit;

namespace SoldeMex.Tests
{
    public class ErrorReportingTests
    {
        [Fact]
        public void FailedSendAndReceiveAreLoggedNotThrown()
        {
            string missing = @".\PRIVATE$\Test_NoSuchQueue";
            // The queue is removed first so that the outcome does not depend on what an earlier
            // run left behind.
            QManager.EnsureQueueIsRemoved(missing);

            new OutBoundMessages().SendGUICommandStartRecordMsg(TestQueues.Channel(0, "Show_Pilot"), missing);
            string sendLog = LogCapture.Find("SendGUICommandStartRecordMsg");
            DCSChannelInfo received = new InboundMessages().GetFirstMessageBySessionIDFromMSMQQueueBySessionID(missing, "session-1", 1);
            string receiveLog = LogCapture.Find("GetFirstMessageBySessionIDFromMSMQQueueBySessionID");

            // Both the sender's method name and the template it goes through must appear in the
            // log line.
            Assert.StartsWith("Failed to log error:", sendLog);
            Assert.Contains("SendGUICommandMessageTemplate", sendLog);
            Assert.Contains(missing, sendLog);
            Assert.Null(received.BaseISCI);
            Assert.Contains(missing, receiveLog);
        }
    }
}
