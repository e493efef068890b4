/*
 * Converts between HH:MM:SS:FF timecode strings and frame counts at 30 fps non-drop, 25 fps PAL or
 * 30 fps drop-frame. Any mode other than DROP or PAL, in any case, is treated as NON. GetLength
 * and the negative wrap in FRAME_TO_TC both go through TC_TO_FRAME.
 */
using System;

namespace SoldeMex
{
    public class TimeFrameConverter
    {
        internal const string DROP = "DROP";
        internal const string NON = "NON";
        internal const string PAL = "PAL";

        public TimeFrameConverter()
		{
            
		}

        /// <summary>
        /// Needs at least three colon-separated parts, and extra parts are ignored; "01:02:03"
        /// gives 3600 + 120 + 3 = 3723.
        /// </summary>
        public static int TimeStampToSeconds(string timeStamp)
        {
            int seconds;
            int hours = 0;
            int minutes = 0;
            int secs = 0;

            string[] timeParts = timeStamp.Split(new char[] { ':' });


            hours = Convert.ToInt32(timeParts[0]);
            minutes = Convert.ToInt32(timeParts[1]);
            secs = Convert.ToInt32(timeParts[2]);

            seconds = (hours * 3600) + (minutes * 60) + (secs);

            return seconds;
        }

        public static string FRAME_TO_TC(int lFrameTotal, string sDropVal)
        {
            // A negative count wraps by one day of frames, so -150 non-drop frames prints
            // 23:59:55:00.
            if (lFrameTotal < 0)
            {
                lFrameTotal = lFrameTotal + TC_TO_FRAME("24:00:00:00", sDropVal);
            }
            if (sDropVal.ToUpper() != DROP && sDropVal.ToUpper() != PAL)
            {
                sDropVal = NON;
            }

            int hr, mins, secs, frms, leftover, droppedInLastBlock, tenMinuteBlocks, extra, TF;

            if (sDropVal.ToUpper().Equals(DROP))
            {
                if (lFrameTotal > 1)
                {
                    // A ten-minute block holds 17982 frames, and 2 labels are skipped per later
                    // minute. Example: 1800 frames gives no full block and a leftover of 1800,
                    // which adds 2; TF = 1802 prints 00:01:00:02.
                    tenMinuteBlocks = lFrameTotal / 17982;
                    leftover = lFrameTotal % 17982;
                    extra = 18 * tenMinuteBlocks;

                    if (leftover < 2) droppedInLastBlock = 0;
                    else droppedInLastBlock = 2 * ((leftover - 2) / 1798);

                    TF = lFrameTotal + extra + droppedInLastBlock;
                    frms = TF % 30;
                    secs = (TF / 30) % 60;
                    mins = ((TF / 30) / 60) % 60;
                    hr = (((TF / 30) / 60) / 60) % 24;
                }
                else
                {
                    frms = lFrameTotal;
                    secs = 0;
                    mins = 0;
                    hr = 0;
                }
            }
            else
            {
                // Hours are not wrapped in this branch, unlike the drop branch.
                int fps = sDropVal.ToUpper().Equals(PAL) ? 25 : 30;
                hr = lFrameTotal / (60 * 60 * fps);
                leftover = lFrameTotal - hr * 60 * 60 * fps;
                mins = leftover / (60 * fps);
                leftover = leftover - mins * (60 * fps);
                secs = leftover / fps;
                frms = leftover - secs * fps;
            }

            return String.Format("{0:00}:{1:00}:{2:00}:{3:00}", hr, mins, secs, frms);
        }

        public static int TC_TO_FRAME(string sTimeCode, string sDropVal)
        {
            // Input under 11 characters or all dashes counts as zero. Fields are read at offsets
            // 0, 3, 6 and 9.
            if (sTimeCode.Length < 11) { sTimeCode = "00:00:00:00"; }
            if (sTimeCode == "--:--:--:--") { sTimeCode = "00:00:00:00"; }
            if (sDropVal.ToUpper() != DROP && sDropVal.ToUpper() != PAL) { sDropVal = NON; }
            int hr = Convert.ToInt32(sTimeCode.Substring(0, 2));
            int minutes = Convert.ToInt32(sTimeCode.Substring(3, 2));
            int sec = Convert.ToInt32(sTimeCode.Substring(6, 2));
            int Frames = Convert.ToInt32(sTimeCode.Substring(9, 2));

            if (sDropVal.ToUpper() == DROP) 
            {
                int hrTotFramesHolder = 0;
                int DF = 0;
                int NDF = 0;
                int TF = 0;
                int Total_Frames = 0;

                //determine frames, remove drop frames.
                hrTotFramesHolder = sec * 30;
                hrTotFramesHolder += minutes * 60 * 30;
                hrTotFramesHolder += hr * 60 * 60 * 30;

                // Subtracts 2 per elapsed minute except every tenth: 00:01:00:02 gives 1800 - 2 +
                // 2 = 1800, matching FRAME_TO_TC.
                if (hrTotFramesHolder > (60 * 30 - 1))
                {
                    DF = hrTotFramesHolder / (60 * 30);
                    if (hrTotFramesHolder > (10 * 60 * 30 - 1)) //10 minute
                    {
                        NDF = hrTotFramesHolder / (10 * 60 * 30);
                        DF = DF - NDF;
                    }
                    TF = DF * 2;
                    hrTotFramesHolder = hrTotFramesHolder - TF;
                }

                Total_Frames = hrTotFramesHolder + Frames;
                return Total_Frames;
            }
            else 
            {
                int fps = sDropVal.ToUpper() == PAL ? 25 : 30;
                int Total_Frames = Frames + (sec * fps) + (minutes * 60 * fps) + (hr * 60 * 60 * fps);
                return Total_Frames;
            }
        }

        public static double ConvertSecondsToMilliseconds(double seconds)
        {
            TimeSpan time = TimeSpan.FromSeconds(seconds);

            return time.TotalMilliseconds;
        }


        /// <summary>
        /// An empty In defaults to 00:00:00:00 and an empty Out to 00:00:10:00, both at 30 fps
        /// non-drop. Out before In wraps: In 00:00:10:00 with Out 00:00:05:00 gives 23:59:55:00.
        /// </summary>
        public static string GetLength(string sGETLENGTHIN, string sGETLENGTHOUT)
        {

            if (sGETLENGTHIN.Equals("")) { sGETLENGTHIN = "00:00:00:00"; }
            if (sGETLENGTHOUT.Equals("")) { sGETLENGTHOUT = "00:00:10:00"; }
            int iFrameIn = TC_TO_FRAME(sGETLENGTHIN, NON);
            int iFrameOut = TC_TO_FRAME(sGETLENGTHOUT, NON);
            int iDiff = iFrameOut - iFrameIn;

            return FRAME_TO_TC(iDiff, NON);
        }
    }
}
