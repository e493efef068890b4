/*
 * Converts decimal degrees into the signed, dot-free degrees-minutes-tenths-of-seconds text that
 * CoordinateHelper checks and parses back, and computes the bearing from a KLVData record's sensor
 * position to its frame center. Neither method keeps any state between calls.
 */
using System;

namespace SoldeMex
{
    public class DataConversions
    {
        //conversion Function
        public string ConvertToDMS(double lat,int type)
        {
            string retval="";
            double seconds;
            double deg, wholeDegrees, wholeMinutes;

            deg = Math.Abs(lat);
            wholeDegrees = Math.Abs((int)deg);
            // Example: 72.18364 gives 11.0184 minutes, so 11 whole minutes, and 1.104 seconds,
            // which rounds to 1.1.
            wholeMinutes = Math.Abs((int)((deg - wholeDegrees) * 60));
            seconds = Math.Round(Math.Abs((((deg - wholeDegrees) * 60) - wholeMinutes) * 60), 1, MidpointRounding.AwayFromZero);
            // Seconds that round up to a whole minute carry into the minutes, and those into the degrees.
            if (seconds >= 60) { seconds = 0; wholeMinutes++; }
            // With 72.9999999 the seconds round to 60.0, which pushes the minutes to 60, and the
            // result ends as 73 degrees, 0 minutes and 0 seconds.
            if (wholeMinutes >= 60) { wholeMinutes = 0; wholeDegrees++; }

            if (type == 1)
            {
            	retval = string.Format("{0,2:00}", (wholeDegrees));
            	retval += string.Format("{0,2:00}", (wholeMinutes));
            	// The 00.0 format gives two digits, a dot and a tenth, so dropping the dot leaves
            	// the seconds in tenths; 72.18364 with type 1 becomes +7211011.
            	retval += string.Format("{0,3:00.0}", (seconds));
                retval = retval.Replace(".", "");
                if(lat>=0)
                {
	                retval = "+" + retval;
                }
                else
                {
                	retval = "-" + retval;
                }
            }
            else
            {
            	retval = string.Format("{0,3:000}", (wholeDegrees));
                retval += string.Format("{0,2:00}", (wholeMinutes));
            	retval +=  string.Format("{0,3:00.0}", (seconds));
                retval = retval.Replace(".", "");
                if(lat>=0)
                {
	                retval = "+" + retval;
                }
                else
                {
                	retval = "-" + retval;
                }
            }

            return retval;
        }


        /// <summary>
        /// Initial great-circle bearing, in degrees clockwise from north, from the sensor position
        /// to the frame center.
        /// </summary>
        public double AzimuthCalculation(KLVData KLVdata)
        {
        	//calculate the azimuth with the data available
        	double x, y, lat1, long1, lat2, long2, retval;
        	double toDegrees = 180 / Math.PI;

            lat1 = (KLVdata.KLVSensorLatitude) / toDegrees;
            long1 = (KLVdata.KLVSensorLongitude) / toDegrees;
            lat2 = (KLVdata.KLVFrameCenterLatitude) / toDegrees;
            long2 = (KLVdata.KLVFrameCenterLongitude) / toDegrees;

            double dLon = long2 - long1;
            x = Math.Sin(dLon) * Math.Cos(lat2);
   			y = (Math.Cos(lat1) * Math.Sin(lat2)) - (Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon));
   			// Atan2 gives -180 to 180; adding 360 and taking the remainder maps -90 to 270 and
   			// keeps 90 as 90. A sensor at 0,0 and a frame center at 0,1 give y = 0 and x > 0,
   			// hence 90.
   			retval = (((Math.Atan2(x, y) * toDegrees) + 360) % 360);
            return retval;
        }
    }
}
