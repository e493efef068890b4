/*
 * Checks conversion between signed degree, minute and second strings and decimal degrees in both
 * directions, and the bearing DataConversions gives for a KLVData record.
 */
using Xunit;

namespace SoldeMex.Tests
{
    public class CoordinateTests
    {
        [Fact]
        public void RawCoordinatesConvertBothWaysAndGiveABearing()
        {
            DataConversions conversions = new DataConversions();
            KLVData klv = new KLVData(0);
            klv.KLVFrameCenterLongitude = 1;

            Assert.Equal(45.504306, CoordinateHelper.DMStoDD("+4530155"), 6);
            Assert.Equal("+4530155", conversions.ConvertToDMS(CoordinateHelper.DMStoDD("+4530155"), 1));
            // With only the frame-centre longitude moved to 1, the expected bearing is 90 degrees,
            // due east.
            Assert.Equal(90, conversions.AzimuthCalculation(klv), 9);
        }

        [Fact]
        public void LatitudeAndLongitudeAreToldByLengthAndSignedByLeader()
        {
            DataConversions conversions = new DataConversions();

            Assert.Equal(-122.258333, CoordinateHelper.DMStoDD("-12215300"), 6);
            // A latitude has eight characters and a longitude nine. This seven-character string is
            // expected to give 0 rather than throw.
            Assert.Equal(0, CoordinateHelper.DMStoDD("+723000"));
            Assert.Equal("-12215300", conversions.ConvertToDMS(-122.2583333333, 0));
            Assert.Equal("-0730000", conversions.ConvertToDMS(-7.5, 1));
            Assert.Equal("+1006000", conversions.ConvertToDMS(10.1, 1));
        }
    }
}
