/*
 * Runs QManager against the local message queuing store: it creates, lists, fills, counts, purges
 * and deletes a private queue, and builds the path strings for local, remote and addressed queues.
 * The first and third tests start from EnsureQueueExists, which leaves the queue empty, so message
 * counts are exact.
 */
using System;
using System.Messaging;
using Xunit;

namespace SoldeMex.Tests
{
    public class QManagerTests
    {
        [Fact]
        public void QueueIsCreatedListedCountedPurgedAndRemoved()
        {
            string queue = @".\PRIVATE$\Test_QueueManagement";
            OutBoundMessages outbound = new OutBoundMessages();

            Assert.True(QManager.EnsureQueueExists(queue));
            // The listing reports the name in lower case without the leading ".\" part, so the
            // match uses that form.
            Assert.Contains(QManager.GetQueuesList(Environment.MachineName), q => q.QueueName == @"private$\Test_QueueManagement");
            outbound.SendIamAliveMessage(queue);
            outbound.SendIamAliveMessage(queue);

            // An empty machine name and the local machine's name must reach the same queue and see
            // both messages.
            Assert.Equal(2, QManager.GetAllLookupIDsByQueueName("", queue).Count);
            Assert.Equal(2, QManager.GetAllLookupIDsByQueueName(Environment.MachineName, queue).Count);
            QManager.PurgeQueue(Environment.MachineName, queue);
            Assert.Empty(QManager.GetAllLookupIDsByQueueName("", queue));

            QManager.EnsureQueueIsRemoved(queue);
            Assert.False(MessageQueue.Exists(queue));
            // Counting a queue that no longer exists yields an empty list rather than an error.
            Assert.Empty(QManager.GetAllLookupIDsByQueueName("", queue));
        }

        [Fact]
        public void QueuePathsNameLocalRemoteAndAddressedQueues()
        {
            Assert.Equal(@".\PRIVATE$\dcs_director_gui_iq", QManager.CreateQueuePath("", QNames.DIRECTOR_GUI_IQ));
            // A named machine yields a direct OS format name, while CreateQueuePathFromIP yields a
            // direct TCP one. An empty machine gives the local path.
            Assert.Equal(@"FormatName:Direct=OS:capture01\private$\dcs_director_gui_iq", QManager.CreateQueuePath("capture01", QNames.DIRECTOR_GUI_IQ));
            Assert.Equal(@"FormatName:Direct=TCP:127.0.0.1\private$\dcs_director_gui_iq", QManager.CreateQueuePathFromIP("127.0.0.1", QNames.DIRECTOR_GUI_IQ));
        }

        [Fact]
        public void EnsureQueueExistsEmptiesTheQueueAndWithOutRemovingKeepsIt()
        {
            string queue = TestQueues.Create("Recreate");
            new OutBoundMessages().SendIamAliveMessage(queue);

            // This variant leaves the earlier message in place, which the next line counts.
            Assert.True(QManager.EnsureQueueExistsWithOutRemoving(queue));
            Assert.Single(QManager.GetAllLookupIDsByQueueName("", queue));

            // On a queue that already exists, EnsureQueueExists still returns true but empties it.
            Assert.True(QManager.EnsureQueueExists(queue));
            Assert.True(MessageQueue.Exists(queue));
            Assert.Empty(QManager.GetAllLookupIDsByQueueName("", queue));
        }
    }
}
