namespace SoldeMex
{
    /// <summary>
    /// Members take implicit values from zero in declaration order, so inserting or reordering a
    /// member renumbers every later one and breaks any service still sending the old numbers.
    /// </summary>
    public enum ServiceControlMessageType
    {
        SERVICE_CONTROL_START, // used to start the service - all processes should open any
        // needed database sessions/connections
        SERVICE_CONTROL_STOP, // used to stop the service - all processes should close any
        // database sessions/connections and any other associated operational activity


        SERVICE_CONTROL_SET_CONFIG_PARAMETERS, // used to set configuration parameters
                                            // triggered by the Director when it executes code that checks for config parameter changes
        SERVICE_CONTROL_PROCESS_IS_RUNNING, // used to send a heartbeat as to whether the
        // process is running

        SERVICE_CONTROL_RESEND_CONFIG_PARAMETERS,

        SERVICE_CONTROL_INFORMATION,
    }

    /// <summary>
    /// Acknowledgement codes are numbered independently of ServiceControlMessageType, so an ACK
    /// value cannot be cast across from the matching request type.
    /// </summary>
    public enum ServiceControlMessageACKType
    {
        SERVICE_CONTROL_ACK_START, // used to start the service - all processes should open any
        // needed database sessions/connections
        SERVICE_CONTROL_ACK_STOP, // used to stop the service - all processes should close any
        // database sessions/connections and any other associated operational activity


        SERVICE_CONTROL_ACK_SET_CONFIG_PARAMETERS, // used to set configuration parameters
                                            // triggered by the Director when it executes code that checks for config parameter changes

        SERVICE_CONTROL_RESOURCES_INFO,
    }

    public enum ServiceProcessingResourcesType
    {
        /// <summary>
        /// Unknown sits at zero so a default-initialised field reads as unknown rather than as
        /// available.
        /// </summary>
        SERVICE_PROCESSING_RESOURCES_UNKNOWN,
        SERVICE_PROCESSING_RESOURCES_AVAILABLE,
        SERVICE_PROCESSING_RESOURCES_NOT_AVAILABLE,
    }

    public enum StreamType
    {
        /// <summary>
        /// Zero is the unknown case here as well, so an unset field never claims a concrete
        /// container type.
        /// </summary>
        STREAM_TYPE_UNKNOWN,
        STREAM_TYPE_ELEMENTARY,
        STREAM_TYPE_TRANSPORT,
        STREAM_TYPE_PROGRAM,
        STREAM_TYPE_ASF,
    }

    public enum ElementaryStreamType
    {
        /// <summary>
        /// These values are the MPEG stream_type codes carried in transport and program stream
        /// tables, so they must match the standard rather than be renumbered; gaps between them are
        /// intentional.
        /// </summary>
        UNKNOWNSTREAM = 0x00,
        VIDEO_MPEG1 = 0x01, // Value 0x01: ISO / IEC 11172-2 Video
        VIDEO_MPEG2 = 0x02, // Value 0x02: ISO / IEC 13818-2 Video
        AUDIO_MPEG1 = 0x03, // Value 0x03: ISO / IEC 11172-3 Audio
        AUDIO_MPEG2 = 0x04, // Value 0x04: ISO / IEC 13818-3 Audio
        /// <summary>
        /// Explicit values let the parser cast a stream_type byte straight to this enum; a byte
        /// with no member still casts but matches no name.
        /// </summary>
        AUDIO_AAC = 0x0F,
        VIDEO_MPEG4 = 0x10, // Value 0x10: ISO / IEC 14496-2 Visual
        VIDEO_H264 = 0x1b,
        AUDIO_AC3 = 0x81,
        AUDIO_HDMV_DTS = 0x82,
        AUDIO_DTS = 0x8a,
    }

    public enum TelemetryType
    {
        TELEMETRY_TYPE_UNKNOWN,
        TELEMETRY_TYPE_CC_608,
        TELEMETRY_TYPE_CC_708,
        TELEMETRY_TYPE_KLV_601,
        TELEMETRY_TYPE_KLV_1045,
    }

    public enum ChannelProcessingState
    {
        CHAN_PROC_STATE_IDLE,
        CHAN_PROC_STATE_START_RECORDING,
        CHAN_PROC_STATE_STOP_RECORDING,
        CHAN_PROC_STATE_RECORDING,
        CHAN_PROC_STATE_STREAMING,
        CHAN_PROC_STATE_RETASKING,
        CHAN_PROC_STATE_TASKING_INFO_CHANGED,
    }

    public enum GUICommandMessageType
    {
        GUI_COMMAND_START_RECORDING,
        GUI_COMMAND_STOP_RECORDING,
        GUI_COMMAND_REPLAY_RECORDING,
        GUI_COMMAND_RESYNC_RECORDING,
        GUI_COMMAND_SOURCE_UDP_CHANGED,
        GUI_COMMAND_RESTREAMER_BITRATE_CHANGED,
    }

    public enum DBAccessInfoRequestMessageType
    {
        DB_IR_PRDCT_GNRTR_GET_NEW_PRDCTS_LIST,
        DB_IR_DIRECTOR_GET_DCS_INFO,
        DB_IR_ASSET_INGEST_GET_SESSION_INFO,
    }

    public enum DBAccessInfoRequestReturnMessageType
    {
        /// <summary>
        /// Reply codes are a separate enum from the requests, so a request and its reply do not
        /// share a numeric value.
        /// </summary>
        DB_IR_PRDCT_GNRTR_GOT_NEW_PRODUCT_ITEM,
        DB_IR_ASSET_INGEST_GOT_DCI_INFO,
        DB_IR_ASSET_INGEST_GOT_SESSION_INFO,
        /// <summary>
        /// This update-style name sits in the return enum; code switching on return messages must
        /// handle it here.
        /// </summary>
        DB_IU_DBSYNC_SESSION_SYNC_COMPLETE,
    }

    public enum DBAccessInfoUpdateMessageType
    {
        DB_IU_PRDCT_GNRTR_STATUS_SUCCESS,
        DB_IU_PRDCT_GNRTR_STATUS_FAILED,
        DB_IU_ASSET_INGEST_CHUNK_FINISHED_RECORD,
        DB_IU_PRDCT_GNRTR_JPG_CREATED,
        DB_IU_ASSET_INGEST_ADD_RECORDED_ASSET,
        DB_IU_ASSET_INGEST_ADD_RECORDING_ASSET,
        DB_IU_RAW_ASSET_INGEST_ADD_RECORDING_ASSET,
        DB_IU_TRNSCDR_WMV_CREATED,
        DB_IU_PROCESS_IS_RUNNING,
        DB_IU_REMOTE_DB_CLIP_PRODUCT_CREATED,
        DB_IU_REMOTE_DB_JPG_PRODUCT_CREATED,
        DB_IU_TELEMETRY_DATA,
    }

    public enum TranscoderSourceType
    {
        TRANSCODER_SOURCE_TYPE_PRODUCT,
        TRANSCODER_SOURCE_TYPE_RAW,
    }

    public enum TranscoderTaskingType
    {
        TRANSCODER_TASKING_TYPE_FFMPEG_WMV2,
        TRANSCODER_TASKING_TYPE_FFMPEG_WMV1,
    }

    public enum PrdctGnrtrCmdCntrlMessageType
    {
        PRDCT_GNRTR_CREATE_JPG_FROM_CHUNK,
        PRDCT_GNRTR_CREATE_JPG_FROM_PRODUCT,
        PRDCT_GNRTR_CREATE_CLIP,
    }

    public enum MonitorStatsMessageType
    {
        SERVICE_PROCESSOR_INFO,
    }

    public enum TrnscoderMessageType
    {
        TRNSCDR_PROCESS_ASSET_INGEST_JOB,
        TRNSCDR_REPROCESS_AI_JOB_FFMPEG_WMV1,
        TRNSCDR_PROCESS_START_RAWCHUNK_TO_WMV_JOB,
    }

    public enum DirectorCommandType
    {
        DIRECTOR_COMMAND_PROCESS_TRANSCODE_JOB,
    }

    public enum ServiceType
    {
        DIRECTOR_SERVICE,
        DB_ACCESS_SERVICE,
        PRODUCT_GENERATION_SERVICE,
        STREAM_RAW_CAPTURE_SERVICE,
        STREAM_TRANSCODE_CAPTURE_SERVICE,
        STREAM_TRANSCODE_RESTREAM_SERVICE,
        WCF_WEBSERVICE,
        TELEMETRY_SERVICE,
    }

    /// <summary>
    /// Longitude is zero and Latitude one; keep this order wherever values are stored or sent as
    /// numbers.
    /// </summary>
    public enum CoordinateType
    {
        Longitude,
        Latitude
    }
}
