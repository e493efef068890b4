using System;

namespace SoldeMex
{
    public class CoordinateHelper
    {
        /**
         * ensures data has a valid numeric value and meets char count requirements
         * @param rawDDMMSS (72.11011)
         * @param coordinateType 0 = longitude, 1 = latitude
         * @return true = valid coordinate, false = not valid
         */
        public static bool IsValidRawDDMMSS(string rawDDMMSS, CoordinateType coordinateType)
        {
            // The lengths include the leading sign character. Longitude is 9 characters (3 degree
            // digits), latitude is 8 (2 degree digits).
            bool isValid = false;
            int numeric;
            // A null string throws on Length.
            if ((coordinateType == CoordinateType.Longitude && rawDDMMSS.Length == 9) ||
               (coordinateType == CoordinateType.Latitude && rawDDMMSS.Length == 8))
            {
                //checking numeric value.. integer parser will crash on values that start with alpha so try to simulate a value here
                if (Int32.TryParse(rawDDMMSS.Substring(1, rawDDMMSS.Length - 1), out numeric))
                {
                    //check that the data isn't all 0's
                    if (numeric != 0)
                    {
                        isValid = true;
                    }
                }
            }
            return isValid;
        }

        /**
         * Converts a raw ddmmss value into a decimal degree string
         * Necessary since telemetry metadata does not transmite the . after the mins
         * @param rawDDMMSS (72.11011)
         * @return decimal degree formated for kml export
         */
        public static double DMStoDD(string rawDDMMSS)
        {
            // Any length or parse failure returns 0. That result cannot be told apart from a real
            // coordinate of 0.
            double rawValue = 0;
            double sec = 0;
            double mins = 0;
            string direction = "";
            bool parseSucessful = false;
            double convertedValue = 0;

            if (rawDDMMSS.Length > 0)
            {
                string leader = rawDDMMSS.Substring(0, 1);
                string rawNoLeader = rawDDMMSS.Substring(1,rawDDMMSS.Length - 1);//strip the leading "+" or "-"
                // Eight digits after the sign are read as longitude (DDD MM SSS) and seven as
                // latitude (DD MM SSS). The last three digits are tenths of a second. For example,
                // "+7230000" gives 72 + 30/60 = 72.5.
                if (rawNoLeader.Length == 8)//long
                { 
                    if (double.TryParse(rawNoLeader.Substring(0, 3), out rawValue) &&
                        double.TryParse(rawNoLeader.Substring(3, 2), out mins) &&
                        double.TryParse(rawNoLeader.Substring(5), out sec))
                    {
                        sec *= .1;
                        parseSucessful = true;
                    }
                }
                else if (rawNoLeader.Length == 7)//must me Lat
                {
                    if (double.TryParse(rawNoLeader.Substring(0, 2), out rawValue) &&
                        double.TryParse(rawNoLeader.Substring(2, 2), out mins) &&
                        double.TryParse(rawNoLeader.Substring(4), out sec))
                    {
                        sec *= .1;
                        parseSucessful = true;
                    }
                }

                // A leading "-" negates the result through "S" for both latitude and longitude.
                // Any other leading character counts as positive.
                direction = (leader == "-") ? "S" : "N";
            }

            if(parseSucessful)
                convertedValue = DMStoDD(rawValue, mins, sec, direction);

            return convertedValue;
        }

        /// <summary>
        /// Only "W" or "S" makes the result negative. Every other direction string, including null,
        /// leaves it positive.
        /// </summary>
        public static double DMStoDD(double degrees, double minutes, double seconds, string direction)
        {
            double dd = degrees + minutes / 60 + seconds / (60 * 60);

            if (direction == "W" || direction == "S")
            {
                dd = dd * -1;
            } // Don't do anything for N or E
            return dd;
        }
    }
}
