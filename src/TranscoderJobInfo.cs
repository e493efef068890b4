using System;

namespace SoldeMex
{
    /// <summary>
    /// Serializable for queue transport. SourceInfo must hold a serializable object too.
    /// </summary>
    [Serializable()]
    public class TranscoderJobInfo
    {
        private string mediaItemPathName;
        private int transcoderProcessID;
        private int transcoderJobCurrentStatus;
        private DateTime transcoderJobStartTime;
        private DateTime transcoderJobStopTime;
        /// <summary>
        /// Stored as a double with no bounds. A value outside 0 to 100 is kept as given.
        /// </summary>
        private Double transcoderJobProgressStatus;
        private int transcoderTaskingNumber;
        private int transcoderJobSourceType;
        /// <summary>
        /// Typed as Object so different source classes can be carried. SourceType tells the
        /// receiver which one to cast to.
        /// </summary>
        private Object transcoderJobSource;
    
        /// <summary>
        /// MediaItemPathName property
        /// </summary>
        public string MediaItemPathName
        {
            get
            {
                return mediaItemPathName;
            }
            set
            {
                mediaItemPathName = value;
            }
        }
        /// <summary>
        /// ProcessID property
        /// </summary>
        public int ProcessID
        {
            get
            {
                return transcoderProcessID;
            }
            set
            {
                transcoderProcessID = value;
            }
        }
        /// <summary>
        /// CurrentStatus property - used for the status for each Transcoder Job
        /// </summary>
        public int CurrentStatus
        {
            get
            {
                return transcoderJobCurrentStatus;
            }
            set
            {
                transcoderJobCurrentStatus = value;
            }
        }
        /// <summary>
        /// StartDateTime property
        /// </summary>
        public DateTime StartDateTime
        {
            get
            {
                return transcoderJobStartTime;
            }
            set
            {
                transcoderJobStartTime = value;
            }
        }
        /// <summary>
        /// StopDateTime property
        /// </summary>
        public DateTime StopDateTime
        {
            // Defaults to DateTime.MinValue while a job has not stopped, unless a sender sets it.
            get
            {
                return transcoderJobStopTime;
            }
            set
            {
                transcoderJobStopTime = value;
            }
        }
        /// <summary>
        /// ProgressStatus property - used to store/update the percentage complete for an "In Progress" Xcode Job. 
        /// </summary>
        public Double ProgressStatus
        {
            get
            {
                return transcoderJobProgressStatus;
            }
            set
            {
                transcoderJobProgressStatus = value;
            }
        }
        /// <summary>
        /// TranscoderTasking property
        /// </summary>
        public int TranscoderTasking
        {
            get
            {
                return transcoderTaskingNumber;
            }
            set
            {
                transcoderTaskingNumber = value;
            }
        }
 
        /// <summary>
        /// SourceType property - used to indicate the data class type for the SourceInfo property.
        /// </summary>
        public int SourceType
        {
            get
            {
                return transcoderJobSourceType;
            }
            set
            {
                transcoderJobSourceType = value;
            }
        }
        /// <summary>
        /// SourceInfo property - used to send the Encode-Profile Class to the transcode job.
        /// </summary>
        public Object SourceInfo
        {
            get
            {
                return transcoderJobSource;
            }
            set
            {
                transcoderJobSource = value;
            }
        }

        /// <summary>
        /// Parameterless constructor for deserialization. Status, tasking and source type all start
        /// at 0.
        /// </summary>
        public TranscoderJobInfo()
        {

        }

    }
}
