/*
 * Holds the state of one channel as a flat set of settable values: numbers, network addresses kept
 * as strings, folder and file paths, recording and chunk timestamps, task and status flags, and
 * several untyped handles. Each property reads and writes its own private field directly, with no
 * validation, conversion or link to any other field. Any relation among the values, such as one
 * time coming after another, is kept only by the callers that set them. Because the class is
 * serializable, every private field is part of its serialized form.
 */
using System;

namespace SoldeMex
{
    /// <summary>
    /// Binary-style serialization writes the object-typed fields below as well, so it fails if any
    /// of them holds an instance whose type is not serializable.
    /// </summary>
    [Serializable]
    public class DCSChannelInfo
    {
        /// <summary>
        /// ChannelNumber and WorkerChannelNumber are separate fields; nothing here keeps them equal
        /// or related.
        /// </summary>
        private int _ChannelNumber;
        private int _workerChannelNumber;
        private string _BaseISCI;
        /// <summary>
        /// Plain int with no range check; it reads 0 until a caller sets it.
        /// </summary>
        private int _ChannelProcessingState;
        /// <summary>
        /// Address and port share one string, which is stored as given and never split or checked
        /// here.
        /// </summary>
        private string _SourceIP_Port;
        /// <summary>
        /// Unlike SourceIP_Port, the telemetry address and port are kept in two separate strings,
        /// and the port is text rather than a number.
        /// </summary>
        private string _TelemetryOutIP;
        private string _TelemetryOutPort;
        private string _RestreamerIP_Port;
        /// <summary>
        /// The location and path strings are null until set and are never checked for existence or
        /// format here.
        /// </summary>
        private string _ArchiveLocation;
        private string _WorkingLocation;
        private string _BackupLocation;
        private string _ChunkRawFilePathName;
        /// <summary>
        /// DateTime fields read DateTime.MinValue until assigned, so an unset time cannot be told
        /// apart from a stored MinValue. The Kind (local or UTC) is kept exactly as the caller
        /// passed it.
        /// </summary>
        private DateTime _RecordingStartDateTime;
        private DateTime _RecordingStopDateTime;
        private DateTime _ChunkStartDateTime;
        private DateTime _ChunkStopDateTime;
        private DateTime _LastSubChunkCreationDateTime;
        /// <summary>
        /// The setter replaces the count outright; any increment is done by callers, which read,
        /// add and write back.
        /// </summary>
        private int _ChunkCounter;
        /// <summary>
        /// No unit is fixed by this class; the integer is stored exactly as given.
        /// </summary>
        private int _ChunkDuration;
        /// <summary>
        /// The three task flags are independent booleans, all false by default, and nothing
        /// prevents any combination of them.
        /// </summary>
        private bool _TaskCaptureTranscode;
        private bool _TaskRawCapture;
        private bool _TaskRestreamer;
        /// <summary>
        /// The service IDs are ints that read 0 until set, while the matching process IDs are typed
        /// object and read null.
        /// </summary>
        private int _RawCaptureServiceID;
        /// <summary>
        /// Typed object, so any value fits; readers must cast back to whatever type the writer
        /// stored.
        /// </summary>
        private object _RawCaptureProcessID;
        private object _CaptureTranscodeProcessID;
        private int _CaptureTranscodeServiceID;
        private object _RestreamerProcessID;
        private int _RestreamerServiceID;
        private int _ProductGenerationServiceID;
        /// <summary>
        /// Untyped as well. Under serialization, the value stored here must be of a serializable
        /// type.
        /// </summary>
        private object _StreamDetails;
        /// <summary>
        /// The status flags below are plain booleans with no coupling to ChannelProcessingState.
        /// </summary>
        private bool _ChannelProcessingFlag;
        private int _TaskingInfoID;
        private int _TelemetryTaskingInfoID;
        private bool _ChannelStreamingFlag;
        private bool _ChannelSyncFlag;
        /// <summary>
        /// Stored as given, like ChunkCounter, with no upper bound enforced here.
        /// </summary>
        private int _ChannelRetaskingCounter;
        private object _TelemetryCCProcessID;
        private int _TelemetryServiceID;
        private string _StreamFileNamePath;
        private string _SecondStreamFileNamePath;
        private bool _UseSecondStreamFileNamePathFlag;
        /// <summary>
        /// A long, so positions beyond int range (for example 3,000,000,000) fit without loss.
        /// </summary>
        private long _TSTrackerPosition;
        private bool _TelemetryKLVProcessing;
        private bool _TelemetryCCProcessing;
        /// <summary>
        /// An int with no mapping to named values in this class; 0 until set.
        /// </summary>
        private int _TelemetryStandard;
        /// <summary>
        /// Kept as text and not parsed into a number here.
        /// </summary>
        private string _RestreamerBitrate;

        public int ChannelNumber
        {
            get { return this._ChannelNumber; }
            set { this._ChannelNumber = value; }
        }

        public int WorkerChannelNumber
        {
            get { return this._workerChannelNumber; }
            set { this._workerChannelNumber = value; }
        }

        public string BaseISCI
        {
            get { return this._BaseISCI; }
            set { this._BaseISCI = value; }
        }

        public int ChannelProcessingState
        {
            get { return this._ChannelProcessingState; }
            set { this._ChannelProcessingState = value; }
        }

        public string SourceIP_Port
        {
            get { return this._SourceIP_Port; }
            set { this._SourceIP_Port = value; }
        }

        public string TelemetryOutIP
        {
            get { return this._TelemetryOutIP; }
            set { this._TelemetryOutIP = value; }
        }

        public string TelemetryOutPort
        {
            get { return this._TelemetryOutPort; }
            set { this._TelemetryOutPort = value; }
        }

        public string RestreamerIP_Port
        {
            get { return this._RestreamerIP_Port; }
            set { this._RestreamerIP_Port = value; }
        }

        public string ArchiveLocation
        {
            get { return this._ArchiveLocation; }
            set { this._ArchiveLocation = value; }
        }

        public string WorkingLocation
        {
            get { return this._WorkingLocation; }
            set { this._WorkingLocation = value; }
        }

        public string BackupLocation
        {
            get { return this._BackupLocation; }
            set { this._BackupLocation = value; }
        }

        public string ChunkRawFilePathName
        {
            get { return this._ChunkRawFilePathName; }
            set { this._ChunkRawFilePathName = value; }
        }

        public DateTime RecordingStartDateTime
        {
            get { return this._RecordingStartDateTime; }
            set { this._RecordingStartDateTime = value; }
        }

        public DateTime RecordingStopDateTime
        {
            get { return this._RecordingStopDateTime; }
            set { this._RecordingStopDateTime = value; }
        }

        public DateTime ChunkStartDateTime 
        {
            get { return this._ChunkStartDateTime; }
            set { this._ChunkStartDateTime = value; }
        }

        public DateTime ChunkStopDateTime
        {
            get { return this._ChunkStopDateTime; }
            // Assigns without comparing against ChunkStartDateTime, so a stop time earlier than
            // the start is accepted.
            set { this._ChunkStopDateTime =value; }
        }

        public DateTime LastSubChunkCreationDateTime
        {
            get { return this._LastSubChunkCreationDateTime; }
            set { this._LastSubChunkCreationDateTime = value; }
        }

        public int ChunkCounter
        {
            get { return this._ChunkCounter; }
            set { this._ChunkCounter = value; }
        }

        public int ChunkDuration
        {
            get { return this._ChunkDuration; }
            set { this._ChunkDuration = value; }
        }

        public bool TaskCaptureTranscode
        {
            get { return this._TaskCaptureTranscode; }
            set { this._TaskCaptureTranscode = value; }
        }

        public bool TaskRawCapture
        {
            get { return this._TaskRawCapture; }
            set { this._TaskRawCapture = value; }
        }

        public bool TaskRestreamer
        {
            get { return this._TaskRestreamer; }
            set { this._TaskRestreamer = value; }
        }

        public int RawCaptureServiceID
        {
            get { return this._RawCaptureServiceID; }
            set { this._RawCaptureServiceID = value; }
        }

        /// <summary>
        /// Returns the stored reference itself. A caller that reads it and then mutates a mutable
        /// object changes what this instance holds.
        /// </summary>
        public object RawCaptureProcessID
        {
            get { return this._RawCaptureProcessID; }
            set { this._RawCaptureProcessID = value; }
        }

        public object CaptureTranscodeProcessID
        {
            get { return this._CaptureTranscodeProcessID; }
            set { this._CaptureTranscodeProcessID = value; }
        }

        public int CaptureTranscodeServiceID
        {
            get { return this._CaptureTranscodeServiceID; }
            set { this._CaptureTranscodeServiceID = value; }
        }

        public object RestreamerProcessID
        {
            get { return this._RestreamerProcessID; }
            set { this._RestreamerProcessID = value; }
        }

        public int RestreamerServiceID
        {
            get { return this._RestreamerServiceID; }
            set { this._RestreamerServiceID = value; }
        }

        public int ProductGenerationServiceID
        {
            get { return this._ProductGenerationServiceID; }
            set { this._ProductGenerationServiceID = value; }
        }

        /// <summary>
        /// Same contract as the process IDs: null until set, and it accepts any object.
        /// </summary>
        public object StreamDetails
        {
            get { return this._StreamDetails; }
            set { this._StreamDetails = value; }
        }

        public bool ChannelProcessingFlag
        {
            get { return this._ChannelProcessingFlag; }
            set { this._ChannelProcessingFlag = value; }
        }

        public int TaskingInfoID
        {
            get { return this._TaskingInfoID; }
            set { this._TaskingInfoID = value; }
        }

        public int TelemetryTaskingInfoID
        {
            get { return this._TelemetryTaskingInfoID; }
            set { this._TelemetryTaskingInfoID = value; }
        }

        public bool ChannelStreamingFlag
        {
            get { return this._ChannelStreamingFlag; }
            set { this._ChannelStreamingFlag = value; }
        }

        public bool ChannelSyncFlag
        {
            get { return this._ChannelSyncFlag; }
            set { this._ChannelSyncFlag = value; }
        }

        public int ChannelRetaskingCounter
        {
            get { return this._ChannelRetaskingCounter; }
            set { this._ChannelRetaskingCounter = value; }
        }

        public object TelemetryCCProcessID
        {
            get { return this._TelemetryCCProcessID; }
            set { this._TelemetryCCProcessID = value; }
        }

        public int TelemetryServiceID
        {
            get { return this._TelemetryServiceID; }
            set { this._TelemetryServiceID = value; }
        }

        public string StreamFileNamePath
        {
            get { return this._StreamFileNamePath; }
            set { this._StreamFileNamePath = value; }
        }

        public string SecondStreamFileNamePath
        {
            get { return this._SecondStreamFileNamePath; }
            set { this._SecondStreamFileNamePath = value; }
        }

        /// <summary>
        /// Only a stored flag. Neither path getter consults it, so choosing between
        /// StreamFileNamePath and SecondStreamFileNamePath happens in callers.
        /// </summary>
        public bool UseSecondStreamFileNamePathFlag
        {
            get { return this._UseSecondStreamFileNamePathFlag; }
            set { this._UseSecondStreamFileNamePathFlag = value; }
        }

        /// <summary>
        /// The setter accepts negative values as well; nothing here clamps the position.
        /// </summary>
        public long TSTrackerPosition
        {
            get { return this._TSTrackerPosition; }
            set { this._TSTrackerPosition = value; }
        }

        public bool TelemetryKLVProcessing
        {
            get { return this._TelemetryKLVProcessing; }
            set { this._TelemetryKLVProcessing = value; }
        }

        public bool TelemetryCCProcessing
        {
            get { return this._TelemetryCCProcessing; }
            set { this._TelemetryCCProcessing = value; }
        }

        public int TelemetryStandard
        {
            get { return this._TelemetryStandard; }
            set { this._TelemetryStandard = value; }
        }

        /// <summary>
        /// Any string, including null or empty, is accepted and returned unchanged.
        /// </summary>
        public string RestreamerBitrate
        {
            get { return this._RestreamerBitrate; }
            set { this._RestreamerBitrate = value; }
        }
        
    }
}
