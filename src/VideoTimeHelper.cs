/*
 * Checks and reformats an eight-digit video time of two digits each for hours, minutes, seconds
 * and frames, so 12345678 becomes 12:34:56:78.
 */
using System;

namespace SoldeMex
{
    public class VideoTimeHelper
    {
        public static bool ValidateVT(string vt)
        {
            bool isVTValid = false;
            int hours;
            int minutes;
            int seconds;
            int frames;

            // Only length and parsing are checked, so 99 minutes passes and characters after the
            // eighth are ignored; a null vt throws here.
            if (vt.Length >= 8) {
              if (int.TryParse(vt.Substring(0, 2), out hours) && int.TryParse(vt.Substring(2, 2), out minutes) && int.TryParse(vt.Substring(4, 2), out seconds) && int.TryParse(vt.Substring(6, 2), out frames)) {
                isVTValid = true;
              }
            }
    
            return isVTValid;
        }

        /// <summary>
        /// Expects at least eight characters, as ValidateVT checks; shorter input throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static String ConvertVTtoGalsaVoTime(String vt) {
            return vt.Substring(0,2) + ":" + vt.Substring(2,2) + ":" + vt.Substring(4,2) + ":" + vt.Substring(6,2);
        }
    
    }
}
