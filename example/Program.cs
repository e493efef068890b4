using System;
using SoldeMex;

namespace SoldeMexExample
{
    /// <summary>
    /// Sends a replay command for one channel and session to the director's GUI queue, then reads
    /// it back as the director does.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            string sessionID = "session-42";
            DCSChannelInfo channel = new DCSChannelInfo();
            channel.ChannelNumber = 2;
            channel.BaseISCI = "Show_Pilot";

            QManager.EnsureQueueExists(QNames.DIRECTOR_GUI_IQ);
            new OutBoundMessages().SendGUICommandReplayRecordingMsg(channel, QNames.DIRECTOR_GUI_IQ, sessionID);

            // GUI channels count from 1, the channel record from 0.
            DCSChannelInfo received = new InboundMessages().GetFirstMessageBySessionIDFromMSMQQueueBySessionID(QNames.DIRECTOR_GUI_IQ, sessionID, channel.ChannelNumber + 1);
            Console.WriteLine("Session {0}: channel {1}, base ISCI {2}", sessionID, received.ChannelNumber, received.BaseISCI);
        }
    }
}
