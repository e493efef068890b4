/*
 * Carries a numeric message type, a text string and two untyped payloads, one for channel data and
 * one for service data, as a serializable message. Every property is a plain get/set over its own
 * field with no checks, so receivers must cast ChannelInfo and ServiceInfo back to the types the
 * sender stored.
 */
using System;

namespace SoldeMex
{
    [Serializable()]
    public class MonitorStatsMessage
    {
        private int messageType;
        private string infoString;
        private Object channelInfo;
        private Object serviceInfo;
    
        /// <summary>
        /// MessageType property
        /// </summary>
        public int MessageType
        {
            get
            {
                return messageType;
            }
            set
            {
                messageType = value;
            }
        }

        /// <summary>
        /// InfoString property
        /// </summary>
        public string InfoString
        {
            get
            {
                return infoString;
            }
            set
            {
                infoString = value;
            }
        }

        /// <summary>
        /// ChannelInfo property
        /// </summary>
        public Object ChannelInfo
        {
            get
            {
                return channelInfo;
            }
            set
            {
                channelInfo = value;
            }
        }

        /// <summary>
        /// ServiceInfo property
        /// </summary>
        public Object ServiceInfo
        {
            get
            {
                return serviceInfo;
            }
            set
            {
                serviceInfo = value;
            }
        }
   
        /// <summary>
        /// Leaves both payloads and InfoString null and MessageType 0 until set.
        /// </summary>
        public MonitorStatsMessage()
        {

        }
    }
}
