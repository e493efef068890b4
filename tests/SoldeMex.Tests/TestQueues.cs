using System;
using System.Collections.Generic;
using System.Linq;
using System.Messaging;
using System.Runtime.CompilerServices;
using NLog;
using NLog.Config;
using NLog.Targets;
using Xunit;

// The tests share one queue store and one log, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SoldeMex.Tests
{
    /// <summary>
    /// Queues of the tests' own, and the reading a receiving service does.
    /// </summary>
    internal static class TestQueues
    {
        internal static string Create(string name)
        {
            string path = @".\PRIVATE$\Test_" + name;
            QManager.EnsureQueueExists(path);
            return path;
        }

        /// <summary>
        /// Takes every message off the queue, in the order sent.
        /// </summary>
        internal static List<Message> ReadAll(string path)
        {
            List<Message> messages = new List<Message>();
            using (MessageQueue queue = QManager.OpenQueue(path))
            {
                while (true)
                {
                    try
                    {
                        messages.Add(queue.Receive(TimeSpan.Zero));
                    }
                    catch (MessageQueueException)
                    {
                        return messages;
                    }
                }
            }
        }

        internal static DCSChannelInfo Channel(int channelNumber, string baseISCI)
        {
            DCSChannelInfo channel = new DCSChannelInfo();
            channel.ChannelNumber = channelNumber;
            channel.BaseISCI = baseISCI;
            return channel;
        }
    }

    /// <summary>
    /// What reached NLog, where EventLoggerHelper falls back when there is no event log.
    /// </summary>
    internal static class LogCapture
    {
        private static MemoryTarget _target;

        [ModuleInitializer]
        internal static void Configure()
        {
            _target = new MemoryTarget("memory");
            _target.Layout = "${message}";
            LoggingConfiguration config = new LoggingConfiguration();
            config.AddRuleForAllLevels(_target);
            LogManager.Configuration = config;
        }

        internal static string Find(string text)
        {
            return _target.Logs.LastOrDefault(entry => entry.Contains(text));
        }
    }
}
