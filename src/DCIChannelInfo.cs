/*
 * Holds the state of one channel as a serializable set of fields. These cover capture and storage
 * addressing, schedule strings, the current and the next recording names, session and delete
 * flags, and display text. Nearly every member is a plain get/set pair over its own private field,
 * so a reader gets back exactly what a writer stored, with no checks or conversion. Three members
 * are read-only and derived: FileName and StreamStatus return fields that other properties already
 * expose, and RecordEndTime parses the scheduled end text each time it is read.
 */
using System;
using System.Linq;

namespace SoldeMex
{
    /// <summary>
    /// Marking the class serializable lets runtime formatters write every instance field, private
    /// ones included. Each field's value, including whatever is placed in the Object-typed members,
    /// must itself be serializable, or serializing the whole instance fails.
    /// </summary>
    [Serializable()]
    public class DCIChannelInfo
    {
        /// <summary>
        /// Kept as a plain int with no bounds check; a new instance starts at 0.
        /// </summary>
        private int _consolePageChannel;
        /// <summary>
        /// Stored as an int rather than a bool, so any integer round-trips unchanged; the class
        /// gives no meaning to particular values.
        /// </summary>
        private int _disable;
        /// <summary>
        /// Starts at 0 until set; nothing here checks it against any channel range.
        /// </summary>
        private int channelNumber;        
        /// <summary>
        /// Held as a name string only; the class neither looks it up nor checks that it is
        /// non-empty.
        /// </summary>
        private string encodeProfileName;
        private string storageHostAddress;
        /// <summary>
        /// The port is kept as text like the address, so nothing here checks that it is numeric or
        /// within a valid port range.
        /// </summary>
        private string storageHostPort;
        private string storageTargetName;        
        /// <summary>
        /// Server IP and folder are separate strings; nothing here combines them into one path or
        /// checks the IP format.
        /// </summary>
        private string mediaSourceServerIP;
        private string mediaSourceFolder;
        /// <summary>
        /// Both schedule bounds are kept as raw strings. Only the end one is ever parsed, by
        /// RecordEndTime, so its text must be something Convert.ToDateTime accepts under the
        /// current culture.
        /// </summary>
        private string scheduledStartCR;
        private string scheduledEndCR;
        /// <summary>
        /// Backs both BaseISCI and the read-only FileName, so setting BaseISCI also changes what
        /// FileName returns.
        /// </summary>
        private string baseISCI;
        /// <summary>
        /// Backs both CurrentSessionRecordingState and the read-only StreamStatus.
        /// </summary>
        private string currentSessionRecordingState;
        private string captureServerName;
        /// <summary>
        /// Typed as Object so any payload fits; readers must cast it back to the type the writer
        /// stored, and it must be serializable for the instance to serialize.
        /// </summary>
        private Object sessionRawFilesInfo;
        /// <summary>
        /// Operational Messages sent to Master may be either a new DCIChannelInfo object (BitC_MediaSource) or a Message ReturnChannelInfo. 
        /// Also Operational Messages sent from Master, may have to update any infomation within the DCIChannelInfo instance Class
        /// therefore these need to all be constructed as properties within the DCIChannelInfo Class
        /// </summary>
        
        private string rawFileCopyPath;
        /// <summary>
        /// The current and the next recording each have a raw ISCI and a file path held in separate
        /// fields. Nothing here moves the next pair into the current one, so any rollover is done
        /// by callers setting each property.
        /// </summary>
        private string recordingRawISCI;
        private string recordingFilePathName;
        private string nextRecordingRawISCI;
        private string nextRecordingFilePathName;
        /// <summary>
        /// Defaults to 0 and is independent of SessionName and SessionDescription, which are set
        /// separately.
        /// </summary>
        private int sessionID;
        private string sessionName;
        private string sessionDescription;
        /// <summary>
        /// These flags start false and change only through their setters; none of them is derived
        /// from another field.
        /// </summary>
        private bool sessionSyncd;
        private bool lastRecordedSession;
        private bool readyForArchive;
        private bool deleteRequested;
        /// <summary>
        /// Defaults to DateTime.MinValue until set, and is kept apart from the DeleteRequested
        /// flag, so the two only agree if callers set both.
        /// </summary>
        private System.DateTime deleteRequestDateTime;

        /// <summary>
        /// These properties should be the same as those for the ProductInfo class
        /// </summary>
        private string _label;
        /// <summary>
        /// Port and IP are both text, so the port is neither parsed nor range-checked.
        /// </summary>
        private string _dataPort1;
        private string _dataIP1;
        private string storageArea;
        /// <summary>
        /// Unset times read as DateTime.MinValue. These are held apart from StartTimeText and
        /// StopTimeText, so the date values and their text forms stay in step only if callers set
        /// both.
        /// </summary>
        private System.DateTime startTime;
        private System.DateTime stopTime;
        /// <summary>
        /// FtcIn and FtcOut are plain ints starting at 0; nothing here keeps one relative to the
        /// other.
        /// </summary>
        private int ftcIn;
        private int ftcOut;
        /// <summary>
        /// Backs the Length property, which is text and not a count of characters or items.
        /// </summary>
        private string length;
        /// <summary>
        /// Newest and oldest file names are stored as given; the class does not compare or order
        /// them.
        /// </summary>
        private string newestFile;
        private string oldestFile;
        /// <summary>
        /// Health status is text only, with no parsing or code values.
        /// </summary>
        private string healthString;
        /// <summary>
        /// Text forms of the start and stop times, not computed from startTime or stopTime.
        /// </summary>
        private string startTimeText;
        private string stopTimeText;
        /// <summary>
        /// Rate, control, size and duration are all strings, so any unit or number format is up to
        /// the writer.
        /// </summary>
        private string storageRate;
        private string storageControl;
        private string sessionSize;
        private string sessionDuration;


        /// <summary>
        /// ConsolePageChannel property
        /// </summary>
        public int ConsolePageChannel
        {
            get
            {
                return _consolePageChannel;
            }
            set
            {
                _consolePageChannel = value;
            }
        }

        /// <summary>
        /// Disable property
        /// </summary>
        public int Disable
        {
            get
            {
                return _disable;
            }
            set
            {
                _disable = value;
            }
        }

        /// <summary>
        /// ChannelNumber property
        /// </summary>
        public int ChannelNumber
        {
            get
            {
                return channelNumber;
            }
            set
            {
                channelNumber = value;
            }
        }

        /// <summary>
        /// EncodeProfileName property
        /// </summary>
        public string EncodeProfileName
        {
            get
            {
                return encodeProfileName;
            }
            set
            {
                encodeProfileName = value;
            }
        }
        
        /// <summary>
        /// StorageHostAddress property
        /// </summary>
        public string StorageHostAddress
        {
            get
            {
                return storageHostAddress;
            }
            set
            {
                storageHostAddress = value;
            }
        }

        /// <summary>
        /// StorageHostPort property
        /// </summary>
        public string StorageHostPort
        {
            get
            {
                return storageHostPort;
            }
            set
            {
                storageHostPort = value;
            }
        }

        /// <summary>
        /// StorageTargetName property
        /// </summary>
        public string StorageTargetName
        {
            get
            {
                return storageTargetName;
            }
            set
            {
                storageTargetName = value;
            }
        }

        /// <summary>
        /// MediaSourceServerIP property
        /// </summary>
        public string MediaSourceServerIP
        {
            get
            {
                return mediaSourceServerIP;
            }
            set
            {
                mediaSourceServerIP = value;
            }
        }

        /// <summary>
        /// MediaSourceFolder property
        /// </summary>
        public string MediaSourceFolder
        {
            get
            {
                return mediaSourceFolder;
            }
            set
            {
                mediaSourceFolder = value;
            }
        }

        /// <summary>
        /// ScheduledStartCR property
        /// </summary>
        public string ScheduledStartCR
        {
            get
            {
                return scheduledStartCR;
            }
            set
            {
                scheduledStartCR = value;
            }
        }

        /// <summary>
        /// ScheduledEndCR property
        /// </summary>
        public string ScheduledEndCR
        {
            get
            {
                return scheduledEndCR;
            }
            set
            {
                scheduledEndCR = value;
            }
        }

        /// <summary>
        /// BaseISCI property
        /// </summary>
        public string BaseISCI
        {
            get
            {
                return baseISCI;
            }
            set
            {
                baseISCI = value;
            }
        }

        /// <summary>
        /// FileName property - returns the BaseISCI
        /// </summary>
        public string FileName
        {
            // Returns the same field as BaseISCI. With no setter, FileName changes only when
            // BaseISCI is set.
            get
            {
                return baseISCI;
            }
        }


        /// <summary>
        /// CurrentSessionRecordingState property
        /// </summary>
        public string CurrentSessionRecordingState
        {
            get
            {
                return currentSessionRecordingState;
            }
            set
            {
                currentSessionRecordingState = value;
            }
        }

        /// <summary>
        /// StreamStatus property - returns the CurrentSessionRecordingState
        /// </summary>
        public string StreamStatus
        {
            get
            {
                // Reads the same field as CurrentSessionRecordingState; with no setter, it changes
                // only through that property.
                return currentSessionRecordingState;
            }
        }

        /// <summary>
        /// CaptureServerName property
        /// </summary>
        public string CaptureServerName
        {
            get
            {
                return captureServerName;
            }
            set
            {
                captureServerName = value;
            }
        }

        /// <summary>
        /// SessionRawFilesInfo
        /// </summary>
        public Object SessionRawFilesInfo
        {
            get
            {
                // Returns the stored reference itself, so changes a caller makes to that object
                // are seen through this instance too.
                return sessionRawFilesInfo;
            }
            set
            {
                sessionRawFilesInfo = value;
            }
        }


        /// <summary>
        /// Plain pass-through; nothing checks that the path exists or joins it with other fields.
        /// </summary>
        public string RawFileCopyPath
        {
            get
            {
                return rawFileCopyPath;
            }
            set
            {
                rawFileCopyPath = value;
            }
        }

        public string RecordingRawISCI
        {
            get
            {
                return recordingRawISCI;
            }
            set
            {
                recordingRawISCI = value;
            }
        }

        /// <summary>
        /// Paired with RecordingRawISCI; setting one does not update the other.
        /// </summary>
        public string RecordingFilePathName
        {
            get
            {
                return recordingFilePathName;
            }
            set
            {
                recordingFilePathName = value;
            }
        }

        /// <summary>
        /// The next-recording pair mirrors the current one and is likewise set on its own.
        /// </summary>
        public string NextRecordingRawISCI
        {
            get
            {
                return nextRecordingRawISCI;
            }
            set
            {
                nextRecordingRawISCI = value;
            }
        }

        public string NextRecordingFilePathName
        {
            get
            {
                return nextRecordingFilePathName;
            }
            set
            {
                nextRecordingFilePathName = value;
            }
        }

        public int SessionID
        {
            get
            {
                return sessionID;
            }
            set
            {
                sessionID = value;
            }
        }

        public string SessionName
        {
            get
            {
                return sessionName;
            }
            set
            {
                sessionName = value;
            }
        }

        public string SessionDescription
        {
            get
            {
                return sessionDescription;
            }
            set
            {
                sessionDescription = value;
            }
        }

        public bool SessionSyncd
        {
            get
            {
                return sessionSyncd;
            }
            set
            {
                sessionSyncd = value;
            }
        }

        public bool LastRecordedSession
        {
            get
            {
                return lastRecordedSession;
            }
            set
            {
                lastRecordedSession = value;
            }
        }

        public bool ReadyForArchive
        {
            get
            {
                return readyForArchive;
            }
            set
            {
                readyForArchive = value;
            }
        }

        /// <summary>
        /// Set independently of DeleteRequestDateTime, so setting the flag does not stamp a time.
        /// </summary>
        public bool DeleteRequested
        {
            get
            {
                return deleteRequested;
            }
            set
            {
                deleteRequested = value;
            }
        }

        public System.DateTime DeleteRequestDateTime
        {
            get
            {
                return deleteRequestDateTime;
            }
            set
            {
                // Stored as given with its Kind kept, so local and UTC values are not normalized.
                deleteRequestDateTime = value;
            }
        }

        /// <summary>
        /// Label property
        /// </summary>
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        /// <summary>
        /// DataPort1 property
        /// </summary>
        public string DataPort1
        {
            get
            {
                return _dataPort1;
            }
            set
            {
                _dataPort1 = value;
            }
        }

        /// <summary>
        /// DataIP1 property
        /// </summary>
        public string DataIP1
        {
            get
            {
                return _dataIP1;
            }
            set
            {
                _dataIP1 = value;
            }
        }

        /// <summary>
        /// RecordEndTime property
        /// </summary>
        public System.DateTime RecordEndTime
        {
            // Parsed afresh on every read rather than cached, so a later change to ScheduledEndCR
            // shows at once. Convert.ToDateTime returns DateTime.MinValue for a null string and
            // throws FormatException for text it cannot parse; a ScheduledEndCR of "abc" makes
            // this getter throw.
            get
            {
                return Convert.ToDateTime(scheduledEndCR);
            }
        }


        /// <summary>
        /// StorageRate property
        /// </summary>
        public string StorageRate
        {
            get
            {
                return storageRate;
            }
            set
            {
                storageRate = value;
            }
        }

        /// <summary>
        /// StorageControl property
        /// </summary>
        public string StorageControl
        {
            get
            {
                return storageControl;
            }
            set
            {
                storageControl = value;
            }
        }

        /// <summary>
        /// SessionSize property
        /// </summary>
        public string SessionSize
        {
            get
            {
                return sessionSize;
            }
            set
            {
                sessionSize = value;
            }
        }

        /// <summary>
        /// SessionDuration property
        /// </summary>
        public string SessionDuration
        {
            get
            {
                return sessionDuration;
            }
            set
            {
                sessionDuration = value;
            }
        }

        /// <summary>
        /// StartTimeText property
        /// </summary>
        public string StartTimeText
        {
            get
            {
                return startTimeText;
            }
            set
            {
                startTimeText = value;
            }
        }

        /// <summary>
        /// StopTimeText property
        /// </summary>
        public string StopTimeText
        {
            get
            {
                return stopTimeText;
            }
            set
            {
                stopTimeText = value;
            }
        }

        /// <summary>
        /// NewestFile property
        /// </summary>
        public string NewestFile
        {
            get
            {
                return newestFile;
            }
            set
            {
                newestFile = value;
            }
        }

        /// <summary>
        /// OldestFile property
        /// </summary>
        public string OldestFile
        {
            get
            {
                return oldestFile;
            }
            set
            {
                oldestFile = value;
            }
        }

        /// <summary>
        /// HealthString property
        /// </summary>
        public string HealthString
        {
            get
            {
                return healthString;
            }
            set
            {
                healthString = value;
            }
        }

        /// <summary>
        /// Length property
        /// </summary>
        public string Length
        {
            get
            {
                return length;
            }
            set
            {
                length = value;
            }
        }

        /// <summary>
        /// FtcOut property
        /// </summary>
        public int FtcOut
        {
            get
            {
                return ftcOut;
            }
            set
            {
                ftcOut = value;
            }
        }

        /// <summary>
        /// FtcIn property
        /// </summary>
        public int FtcIn
        {
            get
            {
                return ftcIn;
            }
            set
            {
                ftcIn = value;
            }
        }

        /// <summary>
        /// StorageArea property
        /// </summary>
        public string StorageArea
        {
            get
            {
                return storageArea;
            }
            set
            {
                storageArea = value;
            }
        }

        /// <summary>
        /// StartTime property
        /// </summary>
        public System.DateTime StartTime
        {
            // StartTime and StopTime are separate from StartTimeText and StopTimeText; setting one
            // form never changes the other.
            get
            {
                return startTime;
            }
            set
            {
                startTime = value;
            }
        }

        /// <summary>
        /// StopTime property
        /// </summary>
        public System.DateTime StopTime
        {
            get
            {
                return stopTime;
            }
            set
            {
                stopTime = value;
            }
        }
        /// <summary>
        /// Leaves every field at its type default: null strings and Object, 0 ints, false bools and
        /// DateTime.MinValue dates. On a fresh instance RecordEndTime therefore returns
        /// DateTime.MinValue, because the end string is null.
        /// </summary>
        public DCIChannelInfo()
        {

        }

    }
}
