/*
 * Holds one telemetry record as a struct of KLV fields: sensor, platform and frame-center position
 * and attitude, target location and error, weather, weapon and raw or text data sets. The int
 * constructor fills every field: a fresh Guid key, a 1970 date for both times, zero for numbers
 * and empty strings for text. Two flags start false to show that target and frame-center data have
 * not yet arrived. DataConversions reads the sensor and frame-center coordinates from a record to
 * compute a bearing.
 */
using System;
using System.Linq;

namespace SoldeMex
{
    /// <summary>
    /// As a struct, assignment and parameter passing copy all fields, so setting a field on a copy
    /// leaves the original unchanged. Writing new KLVData() without the int argument skips the
    /// constructor below and leaves every string null.
    /// </summary>
    public struct KLVData
    {
        /// <summary>
        /// Until overwritten, both times hold the 1970 date set by the constructor rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime KLVDataTime;
        public DateTime KLVEventStartTime;
        /// <summary>
        /// Frame-center position in signed decimal degrees; AzimuthCalculation uses it as the end
        /// point of the bearing.
        /// </summary>
        public double KLVFrameCenterLatitude;
        public double KLVFrameCenterLongitude;
        /// <summary>
        /// Each constructor call stores Guid.NewGuid(), so two records built from identical data
        /// still carry different keys.
        /// </summary>
        public Guid KLVKeyID;
        public double KLVNorthMinus90;
        public double KLVPlatformHeadingAngle;
        public double KLVPlatformIndicatedAirspeedConversion;
        public double KLVSensorAltitude;
        /// <summary>
        /// Sensor position in signed decimal degrees, the start point of AzimuthCalculation's
        /// bearing; ConvertToDMS can turn either value into telemetry text.
        /// </summary>
        public double KLVSensorLatitude;
        public double KLVSensorLongitude;
        public double KLVSensorRelativeAzimuthAngle;
        public double KLVTargetErrorEstimateCE90;
        public double KLVTargetErrorEstimateLE90;
        public string KLVImageSourceSensorConversion;
        public string KLVKeyCodes;
        public string KLVPlatformDesignationConversion;
        public string KLVRawData;
        //new keys from a bunch of different video sources
        public double KLVAirfieldBarometricPressure;
        public double KLVAirfieldElevation;
        public double KLVAlternatePlatformAltitude;
        public double KLVAlternatePlatformEllipsoidheight;
        public double KLVAlternatePlatformHeading;
        public double KLVAlternatePlatformLatitude;
        public double KLVAlternatePlatformLongitude;
        public double KLVDensityAltitude;
        public double KLVDifferentialPressure;
        /// <summary>
        /// The only decimal field; moving its value to or from the double fields needs an explicit
        /// cast.
        /// </summary>
        public decimal KLVFrameCenterElevation;
        public double KLVFrameCenterHeightAboveEllipsoid;
        public double KLVGenericFlagData;
        public double KLVGroundRangeConversion;
        public double KLVIcingDetected;
        public double KLVOffsetCornerLatitudePoint1;
        public double KLVOffsetCornerLatitudePoint2;
        public double KLVOffsetCornerLatitudePoint3;
        public double KLVOffsetCornerLatitudePoint4;
        public double KLVOffsetCornerLongitudePoint1;
        public double KLVOffsetCornerLongitudePoint2;
        public double KLVOffsetCornerLongitudePoint3;
        public double KLVOffsetCornerLongitudePoint4;
        public double KLVOperationalMode;
        public double KLVOutsideAirTemperature;
        public double KLVPlaserPRFCode;
        public double KLVPlatformAngleOfattack;
        public double KLVPlatformFuelRemaining;
        public double KLVPlatformGroundSpeed;
        public double KLVPlatformMagneticHeading;
        public double KLVPlatformPitchAngle;
        public double KLVPlatformRollAngle;
        public double KLVPlatformSideSlipAngle;
        public double KLVPlatformTrueAirSpeed;
        public double KLVPlatformVerticalSpeed;
        public double KLVRelativeHumidity;
        public double KLVSensorEastVelocity;
        public double KLVSensorEllipsoidheight;
        public double KLVSensorFieldOfViewName;
        public double KLVSensorHorizontalFieldOfView;
        public double KLVSensorNorthVelocity;
        public double KLVSensorRelativeElevationAngle;
        public double KLVSensorRelativeRollAngle;
        public double KLVSensorverticalFieldOfView;
        public double KLVSlantRangeConversion;
        public double KLVStaticPressure;
        public double KLVTargetLocationCovarianceMatrix;
        public double KLVTargetLocationElevation;
        public double KLVTargetLocationLatitude;
        public double KLVTargetLocationLongitude;
        public double KLVTargetTrackGateHeight;
        public double KLVTargetTrackGateWidth;
        public double KLVTargetWidthConversion;
        public double KLVUASLDSVersionNumber;
        public double KLVWeaponFired;
        public double KLVWeaponLoad;
        public double KLVWindDirection;
        public double KLVWindSpeed;
        public string KLVAlternatePlatformName;
        public string KLVImageCoordinatedSystem;
        public string KLVMissionID;
        public string KLVPlatformCallSign;
        public string KLVRVTLocalDataSet;
        public string KLVSecurityLocalMetaDataSet;
        public string KLVStandard;
        public string KLVVMTILocalDataSet;
        /// <summary>
        /// The coordinates beside these flags start at 0, which is a real position, so these flags
        /// rather than a zero value show whether target or frame-center data was received.
        /// </summary>
        public bool receivedKLVTargetData;
        public bool receivedKLVFrameCenterData;
    
    /// <summary>
    /// Every field is assigned here, so a field added to the struct should get its starting value
    /// here as well to keep records built this way fully initialised.
    /// </summary>
    public KLVData(int ID)
    {
        this.KLVKeyID = Guid.NewGuid();

        // DateTime.Parse reads the text with the current culture; since day and month are both 1,
        // day-first and month-first cultures yield the same date, with DateTimeKind.Unspecified.
        this.KLVDataTime = DateTime.Parse("1/1/1970");
        this.KLVImageSourceSensorConversion = "";
        this.KLVFrameCenterLatitude = 0;
        this.KLVFrameCenterLongitude = 0;
        this.KLVTargetErrorEstimateCE90 = 0;
        this.KLVTargetErrorEstimateLE90 = 0;
        this.KLVEventStartTime = DateTime.Parse("1/1/1970");
        this.KLVPlatformDesignationConversion = "";
        this.KLVPlatformIndicatedAirspeedConversion = 0;
        this.KLVSensorLatitude = 0;
        this.KLVSensorAltitude = 0;
        this.KLVSensorLongitude = 0;
        this.KLVSensorRelativeAzimuthAngle = 0;
        this.KLVRawData = "";
        this.KLVKeyCodes = "";
        this.KLVPlatformHeadingAngle = 0;
        this.KLVNorthMinus90 = 0;
        this.KLVMissionID = "";
        this.KLVPlatformPitchAngle = 0;
        this.KLVPlatformRollAngle = 0;
        this.KLVPlatformTrueAirSpeed = 0;
        this.KLVImageCoordinatedSystem = "";
        this.KLVSensorHorizontalFieldOfView = 0;
        this.KLVSensorverticalFieldOfView = 0;
        this.KLVSensorRelativeElevationAngle = 0;
        this.KLVSensorRelativeRollAngle = 0;
        this.KLVSlantRangeConversion = 0;
        this.KLVTargetWidthConversion = 0;
        // The int literal 0 converts to decimal implicitly; a double value would need a cast.
        this.KLVFrameCenterElevation = 0;
        this.KLVOffsetCornerLatitudePoint1 = 0;
        this.KLVOffsetCornerLongitudePoint1 = 0;
        this.KLVOffsetCornerLatitudePoint2 = 0;
        this.KLVOffsetCornerLongitudePoint2 = 0;
        this.KLVOffsetCornerLatitudePoint3 = 0;
        this.KLVOffsetCornerLongitudePoint3 = 0;
        this.KLVOffsetCornerLatitudePoint4 = 0;
        this.KLVOffsetCornerLongitudePoint4 = 0;        
        this.KLVIcingDetected = 0;
        this.KLVWindDirection = 0;
        this.KLVWindSpeed = 0;
        this.KLVStaticPressure = 0;
        this.KLVDensityAltitude = 0;
        this.KLVOutsideAirTemperature = 0;
        this.KLVTargetLocationLatitude = 0;
        this.KLVTargetLocationLongitude = 0;
        this.KLVTargetLocationElevation = 0;
        this.KLVTargetTrackGateWidth = 0;
        this.KLVTargetTrackGateHeight = 0;
        
        this.KLVGenericFlagData = 0;
        this.KLVSecurityLocalMetaDataSet = "";
        this.KLVDifferentialPressure = 0;
        this.KLVPlatformAngleOfattack = 0;
        this.KLVPlatformVerticalSpeed = 0;
        this.KLVPlatformSideSlipAngle = 0;
        this.KLVAirfieldBarometricPressure = 0;
        this.KLVAirfieldElevation = 0;
        this.KLVRelativeHumidity = 0;
        this.KLVPlatformGroundSpeed = 0;
        this.KLVGroundRangeConversion = 0;
        this.KLVPlatformFuelRemaining = 0;
        this.KLVPlatformCallSign = "";
        this.KLVWeaponLoad = 0;
        this.KLVWeaponFired = 0;
        this.KLVPlaserPRFCode = 0;
        this.KLVSensorFieldOfViewName = 0;
        this.KLVPlatformMagneticHeading = 0;
        this.KLVUASLDSVersionNumber = 0;
        this.KLVTargetLocationCovarianceMatrix = 0;
        this.KLVAlternatePlatformLatitude = 0;
        this.KLVAlternatePlatformLongitude = 0;
        this.KLVAlternatePlatformAltitude = 0;
        this.KLVAlternatePlatformName = "";
        this.KLVAlternatePlatformHeading = 0;
        this.KLVRVTLocalDataSet = "";
        this.KLVVMTILocalDataSet = "";
        this.KLVSensorEllipsoidheight = 0;
        this.KLVAlternatePlatformEllipsoidheight = 0;
        this.KLVOperationalMode = 0;
        this.KLVFrameCenterHeightAboveEllipsoid = 0;
        this.KLVSensorNorthVelocity = 0;
        this.KLVSensorEastVelocity = 0;  
        this.KLVStandard = "";
        
        this.receivedKLVTargetData = false;
        this.receivedKLVFrameCenterData = false;
    	}
    }
}
