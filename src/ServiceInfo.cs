using System;

namespace SoldeMex
{
    /// <summary>
    /// Serializable for queue transport. ChannelInfo and the four ParamInfo slots must hold
    /// serializable objects, or the whole message fails to serialize.
    /// </summary>
    [Serializable()]
    public class ServiceInfo
    {
        private int serviceID;
        private int serviceType;
        private int serviceStatus;
        private int resourcesStatus;
        /// <summary>
        /// Start channel and count describe the channel range given to this service.
        /// NumberOfChannelsTasked is a separate counter and is not derived from these two.
        /// </summary>
        private int startProcessingFromChannelNumber;
        private int numberOfChannelsToProcess;
        private int numberOfChannelsTasked;
        private string serverName;
        private string serverIP;
        /// <summary>
        /// The queue name fields are plain strings. Each service publishes where it listens for
        /// commands, control, info requests, info updates and status, and senders rely on these
        /// names matching real queues.
        /// </summary>
        private string commandQName;
        private string controlQName;
        private string infoRequestQName;
        private string infoUpdateQName;
        private string monitorStatusQName;
        /// <summary>
        /// An embedded object, so a receiver gets server details and channel data together. Sender
        /// and receiver must agree on its concrete type.
        /// </summary>
        private Object channelInfo;
        private Object paramInfo1;
        private Object paramInfo2;
        private Object paramInfo3;
        private Object paramInfo4;
        /// <summary>
        /// Common Service Object Used to Establish and Maintain a Monitoring Status on all Servers within the Architecture
        /// </summary>


        /// <summary>
        /// Unique identifier for each active service being monitored
        /// </summary>
        public int ServiceID
        {
            get
            {
                return serviceID;
            }
            set
            {
                serviceID = value;
            }
        }

        /// <summary>
        /// ServiceType property
        /// </summary>
        public int ServiceType
        {
            get
            {
                return serviceType;
            }
            set
            {
                serviceType = value;
            }
        }

        /// <summary>
        /// ServiceStatus property
        /// </summary>
        public int ServiceStatus
        {
            get
            {
                return serviceStatus;
            }
            set
            {
                serviceStatus = value;
            }
        }

        /// <summary>
        /// ResourcesStatus property
        /// </summary>
        public int ResourcesStatus
        {
            get
            {
                return resourcesStatus;
            }
            set
            {
                resourcesStatus = value;
            }
        }

        /// <summary>
        /// StartProcessingFromChannelNumbr property
        /// </summary>
        public int StartProcessingFromChannelNumbr
        {
            // The property name is spelled StartProcessingFromChannelNumbr. Callers and any
            // name-based serialization depend on that exact spelling.
            get
            {
                return startProcessingFromChannelNumber;
            }
            set
            {
                startProcessingFromChannelNumber = value;
            }
        }

        /// <summary>
        /// NumberOfChannelsToProcess property
        /// </summary>
        public int NumberOfChannelsToProcess
        {
            get
            {
                return numberOfChannelsToProcess;
            }
            set
            {
                numberOfChannelsToProcess = value;
            }
        }

        /// <summary>
        /// NumberOfChannelsTasked property
        /// </summary>
        public int NumberOfChannelsTasked
        {
            get
            {
                return numberOfChannelsTasked;
            }
            set
            {
                numberOfChannelsTasked = value;
            }
        }

        /// <summary>
        /// ServerName property
        /// </summary>
        public string ServerName
        {
            get
            {
                return serverName;
            }
            set
            {
                serverName = value;
            }
        }

        /// <summary>
        /// ServerIP property
        /// </summary>
        public string ServerIP
        {
            get
            {
                return serverIP;
            }
            set
            {
                serverIP = value;
            }
        }

        /// <summary>
        /// CommandQName property
        /// </summary>
        public string CommandQName
        {
            get
            {
                return commandQName;
            }
            set
            {
                commandQName = value;
            }
        }

        /// <summary>
        /// ControlQName property
        /// </summary>
        public string ControlQName
        {
            get
            {
                return controlQName;
            }
            set
            {
                controlQName = value;
            }
        }

        /// <summary>
        /// InfoRequestQName property
        /// </summary>
        public string InfoRequestQName
        {
            get
            {
                return infoRequestQName;
            }
            set
            {
                infoRequestQName = value;
            }
        }

        /// <summary>
        /// InfoUpdateQName property
        /// </summary>
        public string InfoUpdateQName
        {
            get
            {
                return infoUpdateQName;
            }
            set
            {
                infoUpdateQName = value;
            }
        }

        /// <summary>
        /// MonitorStatusQName property
        /// </summary>
        public string MonitorStatusQName
        {
            get
            {
                return monitorStatusQName;
            }
            set
            {
                monitorStatusQName = value;
            }
        }

        /// <summary>
        /// ChannelInfo property - Rather than having to copy several items (ServerName for example) to
        /// the DCSChannelInfo Class, we use this property to embed those references to working within one instantiated item, that is
        /// capable of being sent, and re-constructed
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
        /// ParamInfo1 property - Extra available space used to extend custom communications and messages
        /// </summary>
        public Object ParamInfo1
        {
            // Generic extension slots with no fixed meaning in this class. Sender and receiver
            // must agree on each slot's content per message.
            get
            {
                return paramInfo1;
            }
            set
            {
                paramInfo1 = value;
            }
        }

        /// <summary>
        /// ParamInfo2 property - Extra available space used to extend custom communications and messages
        /// </summary>
        public Object ParamInfo2
        {
            get
            {
                return paramInfo2;
            }
            set
            {
                paramInfo2 = value;
            }
        }

        /// <summary>
        /// ParamInfo3 property - Extra available space used to extend custom communications and messages
        /// </summary>
        public Object ParamInfo3
        {
            get
            {
                return paramInfo3;
            }
            set
            {
                paramInfo3 = value;
            }
        }

        /// <summary>
        /// ParamInfo4 property - Extra available space used to extend custom communications and messages
        /// </summary>
        public Object ParamInfo4
        {
            get
            {
                return paramInfo4;
            }
            set
            {
                paramInfo4 = value;
            }
        }

        /// <summary>
        /// Parameterless constructor for deserialization. All Object slots start null.
        /// </summary>
        public ServiceInfo()
        {

        }

    }
}
