/*
 * Serializable containers describing a stream. StreamInfo holds type codes, a PMT PID and several
 * object-typed slots for parsed transport-stream table and KLV PID data. ElementaryStreamInfo
 * holds one elementary stream's type, number, PID and codec. Readers must cast the object slots,
 * and binary serialization needs whatever is stored in them to be serializable too.
 */
using System;
namespace SoldeMex
{
    [Serializable()]
    public class StreamInfo
    {
        private bool streamInitialized;
        private int streamType;
        private int telemetryType;
        /// <summary>
        /// Typed as object rather than ElementaryStreamInfo, so a single instance, a collection or
        /// anything else can be stored; nothing here checks which.
        /// </summary>
        private object elementaryStreamInfo;
        private int tsPacketPmtPid;
        private object tsPacketHeaderInfo;
        private object tsPacketMetaDataPids;
        private object tsPacketPmtInfo;
        private object tsPacketPatInfo;
        private object klvPidsInfo;
        private object tsPacketPesHeaderInfo;

        public bool StreamInitialized { get => this.streamInitialized; set => this.streamInitialized = value; }

        public int StreamType { get => this.streamType; set => this.streamType = value; }

        public int TelemetryType { get => this.telemetryType; set => this.telemetryType = value; }

        public object ElementaryStreamInfo { get => this.elementaryStreamInfo; set => this.elementaryStreamInfo = value; }

        public int TSPacket_PMT_PID { get => this.tsPacketPmtPid; set => this.tsPacketPmtPid = value; }

        public object TSPacket_HeaderInfo { get => this.tsPacketHeaderInfo; set => this.tsPacketHeaderInfo = value; }

        public object TSPacket_MetaData_PIDs { get => this.tsPacketMetaDataPids; set => this.tsPacketMetaDataPids = value; }

        public object TSPacket_PMT_Info { get => this.tsPacketPmtInfo; set => this.tsPacketPmtInfo = value; }

        public object TSPacket_PAT_Info { get => this.tsPacketPatInfo; set => this.tsPacketPatInfo = value; }

        public object KLV_PIDs_Info { get => this.klvPidsInfo; set => this.klvPidsInfo = value; }

        public object TSPacket_PES_Header_Info { get => this.tsPacketPesHeaderInfo; set => this.tsPacketPesHeaderInfo = value; }
    }

    [Serializable()]
    public class ElementaryStreamInfo
    {
        /// <summary>
        /// The type is an int, while the number, PID and codec are kept as strings.
        /// </summary>
        private int elementaryStreamType;
        private string elementaryStreamNumber;
        private string elementaryStreamPid;
        private string elementaryStreamCodec;

        public int ElementaryStreamType { get => elementaryStreamType; set => elementaryStreamType = value; }

        public string ElementaryStreamNumber { get => elementaryStreamNumber; set => elementaryStreamNumber = value; }

        public string ElementaryStreamPID { get => elementaryStreamPid; set => elementaryStreamPid = value; }

        public string ElementaryStreamCodec { get => elementaryStreamCodec; set => elementaryStreamCodec = value; }
    }
}
