using System;
using System.Collections.Generic;

namespace SoldeMex
{
    /// <summary>
    /// Serializable so tasking can be sent through a queue. The listed channel objects must also be
    /// serializable.
    /// </summary>
    [Serializable()]
    public class ChanProcTaskingInfo
    {
        private int _serverService;
        private int _numberOfProcChannels;
        private int _firstProcChannel;
        private string _xcodeJobsQ;
        private int _cpuUtil;
        /// <summary>
        /// Starts as null, not an empty list. Readers must check for null before enumerating
        /// ChannelsProcessing.
        /// </summary>
        private List<DCSChannelInfo> chanProcessing;
        /// <summary>
        /// Class object used to pass Channel Processing tasking info ( number of channels that each server processors should handle
        /// and the starting channel number)
        /// </summary>


        /// <summary>
        /// ServiceUniqueSystemID property
        /// </summary>
        public int ServiceUniqueSystemID
        {
            get
            {
                return _serverService;
            }
            set
            {
                _serverService = value;
            }
        }

        /// <summary>
        /// NumberOfProcessingChannels property
        /// </summary>
        public int NumberOfProcessingChannels
        {
            get
            {
                return _numberOfProcChannels;
            }
            set
            {
                _numberOfProcChannels = value;
            }
        }

        /// <summary>
        /// FirstProcessingChannel property
        /// </summary>
        public int FirstProcessingChannel
        {
            // Together with NumberOfProcessingChannels this gives the range of channels handled.
            // For example, first 5 with count 4 covers channels 5 to 8, if channels are numbered
            // in sequence.
            get
            {
                return _firstProcChannel;
            }
            set
            {
                _firstProcChannel = value;
            }
        }

        /// <summary>
        /// CPUUtilization property
        /// </summary>
        public int CPUUtilization
        {
            get
            {
                return _cpuUtil;
            }
            set
            {
                _cpuUtil = value;
            }
        }

        /// <summary>
        /// TranscoderJobsInputQ property
        /// </summary>
        public string TranscoderJobsInputQ
        {
            get
            {
                return _xcodeJobsQ;
            }
            set
            {
                _xcodeJobsQ = value;
            }
        }

        /// <summary>
        /// ChannelsProcessing property
        /// </summary>
        public List<DCSChannelInfo> ChannelsProcessing
        {
            get
            {
                return chanProcessing;
            }
            set
            {
                chanProcessing = value;
            }
        }
        /// <summary>
        /// Leaves ChannelsProcessing null. Senders assign a list before use.
        /// </summary>
        public ChanProcTaskingInfo()
        {

        }

    }
}
