/*
 * Serializable record for one raw capture file: names and copy paths, session details, start and
 * stop held as DateTime, seconds and text, timecode in and out, and flags for which related copies
 * and records exist. Every property passes straight through to its field with no checks, and no
 * value is derived from another, so callers keep the paired forms consistent. String fields start
 * as null.
 */
using System;
namespace SoldeMex
{
    /// <summary>
    /// Binary serialization stores the private fields by name, so renaming or retyping one changes
    /// the stored form and data written earlier no longer reads back the same.
    /// </summary>
    [Serializable()]
    public class RawFileInfo
    {
        private string fileName;
        private string sessionName;
        private string sessionDescription;
        private string storageArea;
        private int sessionID;
        private DateTime startTime;
        private DateTime stopTime;
        /// <summary>
        /// Plain ints with no link to the start and stop text fields.
        /// </summary>
        private int ftcIn;
        private int ftcOut;
        /// <summary>
        /// Held as text, not as a number or TimeSpan; nothing here checks its format.
        /// </summary>
        private string length;
        private string hostIP;
        private string captureServerName;
        private DateTime chunkCreationDateTime;
        /// <summary>
        /// Only stored; nothing here compares start and stop times to set it.
        /// </summary>
        private bool spanMidnight;
        private int startTimeCodeInSec;
        private int stopTimeCodeInSec;
        private string startTimeText;
        private string stopTimeText;
        private string rawISCI;
        private string rawFileCopyPath;
        private string originalRawFilePathName;
        /// <summary>
        /// The five existence flags stay false until a caller sets them.
        /// </summary>
        private bool archivedCopyExists;
        private bool dbRecordExists;
        private bool jpgFileExists;
        private bool transcodedFileExists;
        private bool dbArchivedPathExists;


        public bool DBArchivedPathExists { get => this.dbArchivedPathExists; set => this.dbArchivedPathExists = value; }

        public bool TranscodedFileExists { get => this.transcodedFileExists; set => this.transcodedFileExists = value; }

        public bool JPGFileExists { get => this.jpgFileExists; set => this.jpgFileExists = value; }

        public bool DBRecordExists { get => this.dbRecordExists; set => this.dbRecordExists = value; }

        public bool ArchivedCopyExists { get => this.archivedCopyExists; set => this.archivedCopyExists = value; }

        public string OriginalRawFilePathName { get => this.originalRawFilePathName; set => this.originalRawFilePathName = value; }

        public string RawFileCopyPath { get => this.rawFileCopyPath; set => this.rawFileCopyPath = value; }

        public string RawISCI { get => this.rawISCI; set => this.rawISCI = value; }

        public string StartTimeText { get => this.startTimeText; set => this.startTimeText = value; }

        public string StopTimeText { get => this.stopTimeText; set => this.stopTimeText = value; }

        public int StartTimeCodeInSec { get => this.startTimeCodeInSec; set => this.startTimeCodeInSec = value; }

        public int StopTimeCodeInSec { get => this.stopTimeCodeInSec; set => this.stopTimeCodeInSec = value; }

        public bool SpanMidnight { get => this.spanMidnight; set => this.spanMidnight = value; }

        public string CaptureServerName { get => this.captureServerName; set => this.captureServerName = value; }

        public string HostIP { get => this.hostIP; set => this.hostIP = value; }

        public string Length { get => this.length; set => this.length = value; }

        public int FtcOut { get => this.ftcOut; set => this.ftcOut = value; }

        public int FtcIn { get => this.ftcIn; set => this.ftcIn = value; }

        public string StorageArea { get => this.storageArea; set => this.storageArea = value; }

        public string FileName { get => this.fileName; set => this.fileName = value; }

        public string SessionName { get => this.sessionName; set => this.sessionName = value; }

        public string SessionDescription { get => this.sessionDescription; set => this.sessionDescription = value; }

        /// <summary>
        /// An int here, while InboundMessages matches sessions by string.
        /// </summary>
        public int SessionID { get => this.sessionID; set => this.sessionID = value; }

        public DateTime StartTime { get => this.startTime; set => this.startTime = value; }

        public DateTime StopTime { get => this.stopTime; set => this.stopTime = value; }

        public DateTime ChunkCreationDateTime { get => this.chunkCreationDateTime; set => this.chunkCreationDateTime = value; }
    }
}
