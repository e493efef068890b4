/*
 * Describes one product as a serializable set of fields. These hold identifiers and ISCI strings,
 * and mark-in and mark-out points kept both as timecode text and as whole seconds. They also hold
 * formatting details and several untyped payloads for raw files, chat, telemetry, attributes and
 * an image. Every property is a plain get/set pair over its own private field, with no checks and
 * no link between related members, so the text and second values of a mark stay in step only if
 * callers set both. With no explicit constructor, the field initializers give most strings an
 * empty value and numbers zero, while a few members start null or at DateTime.MinValue.
 */
using System;

namespace SoldeMex
{
    /// <summary>
    /// Runtime formatters serialize the private fields, so every value stored in the Object-typed
    /// members must also be serializable, or serializing the instance fails.
    /// </summary>
    [Serializable()]
    public class ProductInfo
    {
        /// <summary>
        /// Initialized to an empty string, so reading ID on a fresh instance gives an empty string
        /// rather than null.
        /// </summary>
        private string _id = "";
        private string _baseIsci = "";
        private string _userName = "";
        private string _location = "";
        /// <summary>
        /// Mark points are held twice, as timecode text here and as whole seconds in _markInSec and
        /// _markOutSec; no property converts between them.
        /// </summary>
        private string _markInTC = "";
        private string _markOutTC = "";
        /// <summary>
        /// Offset and Processed start at 0 and are stored as given, with no range check.
        /// </summary>
        private int _offset = 0;
        private int _processed = 0;
        /// <summary>
        /// The DestinatonPath property uses the same spelling. Runtime serialization records field
        /// names, so renaming this field would change the serialized form.
        /// </summary>
        private string _destinatonPath = "";
        private string _productIsci = "";
        /// <summary>
        /// Untyped payload starting null; a reader must cast it back to the type the writer stored.
        /// </summary>
        private Object _rawFilesInfo = null;
        private int _markInSec = 0;
        private int _markOutSec = 0;
        private string _info = "";
        /// <summary>
        /// The chat, telemetry, attributes and image payloads all start null and are typed as
        /// Object in the same way.
        /// </summary>
        private Object _chatInfo = null;
        private Object _telemetryInfo = null;
        private Object _attributesInfo = null;
        private Object _productJPG = null;
        /// <summary>
        /// Format fields: the image ID and frame numbers start at 0, and the resolution, path and
        /// file name start empty.
        /// </summary>
        private int _frmtImageID = 0;
        private string _frmtRes = "";
        private string _frmtPath = "";
        private string _frmtFileName = "";
        private int _frmtFTCInFrame = 0;
        private int _frmtFTCOutFrame = 0;
        /// <summary>
        /// Unlike most string fields here, this field and the next two have no initializer, so they
        /// read as null until set.
        /// </summary>
        private string _thumbnailFileNamePath;
        private string _workstationName;
        private string _attributesText;
        /// <summary>
        /// With no initializer, it starts at DateTime.MinValue.
        /// </summary>
        private System.DateTime _frmtFdate;



        #region CustomParameters
        /// <summary>
        /// FrmtFdate property
        /// </summary>
        public System.DateTime FrmtFdate
        {
            get
            {
                return _frmtFdate;
            }
            // Stored as given with its Kind kept, so local and UTC values are not normalized.
            set
            {
                _frmtFdate = value;
            }
        }

        /// <summary>
        /// FTCInFrame property
        /// </summary>
        public int FrmtFTCInFrame
        {
            get
            {
                return _frmtFTCInFrame;
            }
            // Frame values are stored as given; no check ties the in frame to the out frame.
            set
            {
                _frmtFTCInFrame = value;
            }
        }

        /// <summary>
        /// FTCOutFrame property
        /// </summary>
        public int FrmtFTCOutFrame
        {
            get
            {
                return _frmtFTCOutFrame;
            }
            set
            {
                _frmtFTCOutFrame = value;
            }
        }

        /// <summary>
        /// FileName property
        /// </summary>
        public string FrmtFileName
        {
            get
            {
                return _frmtFileName;
            }
            set
            {
                _frmtFileName = value;
            }
        }

        /// <summary>
        /// Path property
        /// </summary>
        public string FrmtPath
        {
            get
            {
                return _frmtPath;
            }
            set
            {
                _frmtPath = value;
            }
        }

        /// <summary>
        /// FrmtRes property
        /// </summary>
        public string FrmtRes
        {
            get
            {
                return _frmtRes;
            }
            set
            {
                _frmtRes = value;
            }
        }

        /// <summary>
        /// FrmtImageID property
        /// </summary>
        public int FrmtImageID
        {
            get
            {
                return _frmtImageID;
            }
            set
            {
                _frmtImageID = value;
            }
        }

        /// <summary>
        /// ProductJPG property
        /// </summary>
        public Object ProductJPG
        {
            // Returns the stored reference, so changes to that object are seen through this
            // instance too.
            get
            {
                return _productJPG;
            }
            set
            {
                _productJPG = value;
            }
        }

        /// <summary>
        /// AttributesInfo property
        /// </summary>
        public Object AttributesInfo
        {
            get
            {
                return _attributesInfo;
            }
            set
            {
                _attributesInfo = value;
            }
        }

        /// <summary>
        /// TelemetryInfo property
        /// </summary>
        public Object TelemetryInfo
        {
            get
            {
                return _telemetryInfo;
            }
            set
            {
                _telemetryInfo = value;
            }
        }

        /// <summary>
        /// ChatInfo property
        /// </summary>
        public Object ChatInfo
        {
            get
            {
                return _chatInfo;
            }
            set
            {
                _chatInfo = value;
            }
        }
        /// <summary>
        /// AttributesText property
        /// </summary>
        public string AttributesText
        {
            // AttributesText is held apart from AttributesInfo; setting one leaves the other as it
            // was.
            get
            {
                return _attributesText;
            }
            set
            {
                _attributesText = value;
            }
        }
        /// <summary>
        /// WorkstationName property
        /// </summary>
        public string WorkstationName
        {
            get
            {
                return _workstationName;
            }
            set
            {
                _workstationName = value;
            }

        }
        /// <summary>
        ///  ThumbnailFileNamePath property - this is to aid in Copies of Copies of Clips (the thumbnail code actually generates it)
        /// </summary>
        public string ThumbnailFileNamePath
        {
            get
            {
                // Returns null on a fresh instance, because its field has no initializer.
                return _thumbnailFileNamePath;
            }
            set
            {
                _thumbnailFileNamePath = value;
            }
        }

        /// <summary>
        /// Info property
        /// </summary>
        public string Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
            }
        }

        /// <summary>
        /// MarkOutSec property
        /// </summary>
        public int MarkOutSec
        {
            // Whole seconds only; MarkOutSec is not derived from MarkOutTC, so the two can differ.
            get
            {
                return _markOutSec;
            }
            set
            {
                _markOutSec = value;
            }
        }

        /// <summary>
        /// MarkInSec property
        /// </summary>
        public int MarkInSec
        {
            get
            {
                return _markInSec;
            }
            set
            {
                _markInSec = value;
            }
        }

        /// <summary>
        /// RawFilesInfo property
        /// </summary>
        public Object RawFilesInfo
        {
            get
            {
                return _rawFilesInfo;
            }
            set
            {
                _rawFilesInfo = value;
            }
        }

        /// <summary>
        /// ProductIsci property
        /// </summary>
        public string ProductIsci
        {
            get
            {
                return _productIsci;
            }
            set
            {
                _productIsci = value;
            }
        }

        /// <summary>
        /// DestinatonPath property
        /// </summary>
        public string DestinatonPath
        {
            get
            {
                return _destinatonPath;
            }
            set
            {
                _destinatonPath = value;
            }
        }


        /// <summary>
        /// BaseIsci property
        /// </summary>
        public string BaseIsci
        {
            // BaseIsci is a plain string, not split into session parts here.
            get
            {
                return _baseIsci;
            }
            set
            {
                _baseIsci = value;
            }
        }

        /// <summary>
        /// Processed property
        /// </summary>
        public int Processed
        {
            get
            {
                return _processed;
            }
            set
            {
                _processed = value;
            }
        }

        /// <summary>
        /// Offset property
        /// </summary>
        public int Offset
        {
            get
            {
                return _offset;
            }
            set
            {
                _offset = value;
            }
        }

        /// <summary>
        /// MarkInTC property
        /// </summary>
        public string MarkInTC
        {
            get
            {
                return _markInTC;
            }
            set
            {
                _markInTC = value;
            }
        }

        /// <summary>
        /// MarkOutTC property
        /// </summary>
        public string MarkOutTC
        {
            get
            {
                return _markOutTC;
            }
            set
            {
                _markOutTC = value;
            }
        }

        /// <summary>
        /// Location property
        /// </summary>
        public string Location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
            }
        }

        /// <summary>
        /// UserName property
        /// </summary>
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        /// <summary>
        /// ID property
        /// </summary>
        public string ID
        {
            get
            {
                return _id;
            }
            // Accepts null as well, replacing the empty default.
            set
            {
                _id = value;
            }
        }

        #endregion
    }
}
