/*
 * Tests TimeFrameConverter's conversions between timecode strings, frame counts, lengths and
 * seconds, and VideoTimeHelper's VT checks. The NON, DROP and PAL modes are covered, and their
 * names are matched without regard to case.
 */
using Xunit;

namespace SoldeMex.Tests
{
    public class TimecodeTests
    {
        [Fact]
        public void TimecodesConvertToFramesLengthsAndSeconds()
        {
            Assert.Equal(3723, TimeFrameConverter.TimeStampToSeconds("01:02:03"));
            // NON counts 30 frames a second: 3600 s × 30 = 108000.
            Assert.Equal(108000, TimeFrameConverter.TC_TO_FRAME("01:00:00:00", "NON"));
            Assert.Equal("01:00:00:00", TimeFrameConverter.FRAME_TO_TC(108000, "NON"));
            Assert.Equal("00:00:50:00", TimeFrameConverter.GetLength("00:00:10:00", "00:01:00:00"));
            Assert.Equal(1500, TimeFrameConverter.ConvertSecondsToMilliseconds(1.5));
            // The eight VT digits are grouped in pairs joined by colons. A six-digit VT fails
            // validation.
            Assert.True(VideoTimeHelper.ValidateVT("12345600"));
            Assert.Equal("12:34:56:00", VideoTimeHelper.ConvertVTtoGalsaVoTime("12345600"));
        }

        /// <summary>
        /// Drop frame skips frame numbers 00 and 01 at each minute not divisible by ten. So 59 s ×
        /// 30 + 29 = 1799, the next frame is labelled 00:01:00:02 as 1800, and ten minutes is 18000
        /// − 9 × 2 = 17982.
        /// </summary>
        [Theory]
        [InlineData("00:00:59:29", 1799)]
        [InlineData("00:01:00:02", 1800)]
        [InlineData("00:10:00:00", 17982)]
        public void DropFrameSkipsNumbersAtEachMinuteButTheTenth(string timecode, int frames)
        {
            Assert.Equal(frames, TimeFrameConverter.TC_TO_FRAME(timecode, "drop"));
            Assert.Equal(timecode, TimeFrameConverter.FRAME_TO_TC(frames, "DROP"));
        }

        [Fact]
        public void PalCountsTwentyFiveFramesASecond()
        {
            // PAL gives 3600 s × 25 = 90000, so 90024 is 24 frames past the hour.
            Assert.Equal(90000, TimeFrameConverter.TC_TO_FRAME("01:00:00:00", "PAL"));
            Assert.Equal("01:00:00:24", TimeFrameConverter.FRAME_TO_TC(90024, "pal"));
        }

        [Fact]
        public void NegativeFramesWrapAndEmptyLengthsTakeDefaults()
        {
            // Frame −1 wraps to the last frame of the day in each mode.
            Assert.Equal("23:59:59:29", TimeFrameConverter.FRAME_TO_TC(-1, "NON"));
            Assert.Equal("23:59:59:29", TimeFrameConverter.FRAME_TO_TC(-1, "DROP"));
            Assert.Equal("23:59:59:24", TimeFrameConverter.FRAME_TO_TC(-1, "PAL"));
            // Empty start and end give a ten-second length.
            Assert.Equal("00:00:10:00", TimeFrameConverter.GetLength("", ""));
            Assert.False(VideoTimeHelper.ValidateVT("123456"));
        }
    }
}
