/*
 * Checks that TelemUDPPacket splits a string of concatenated two-letter keys and their values into
 * properties. It also checks that validity is judged from the VT value and one pair of
 * coordinates, either Ta/To or Sa/So.
 */
using Xunit;

namespace SoldeMex.Tests
{
    public class TelemUDPPacketTests
    {
        [Fact]
        public void PacketIsParsedIntoItsKeysAndJudgedValid()
        {
            TelemUDPPacket packet = new TelemUDPPacket().ParseAttributeStream("VT12345600Ta+3012000To-09730000Pc N123AB");

            Assert.Equal("12345600", packet.VT);
            Assert.Equal("+3012000", packet.Ta);
            Assert.Equal("-09730000", packet.To);
            // A value runs up to the next key, so the space after Pc is kept.
            Assert.Equal(" N123AB", packet.Pc);
            Assert.True(packet.IsValid());
        }

        [Fact]
        public void ParsingDropsLineEndsAndGivesEmptyForMissingKeys()
        {
            // The CR LF inside the VT value and the trailing NUL are removed before the keys are
            // read.
            TelemUDPPacket packet = new TelemUDPPacket().ParseAttributeStream("VT1234\r\n5600Ck7\0");

            Assert.Equal("12345600", packet.VT);
            Assert.Equal("7", packet.Ck);
            Assert.Equal("", packet.Ta);
            Assert.Equal("", packet.Sa);
        }

        [Fact]
        public void ValidityRestsOnTargetOrSensorCoordinates()
        {
            Assert.True(new TelemUDPPacket().ParseAttributeStream("VT12345600Sa+3012000So-09730000").IsValid());
            // A non-numeric VT fails even with good Sa and So values.
            Assert.False(new TelemUDPPacket().ParseAttributeStream("VTNCCSa+3012000So-09730000").IsValid());
            // All-zero coordinates fail, and so does the valid pair with its two values swapped.
            Assert.False(new TelemUDPPacket().ParseAttributeStream("VT12345600Ta+0000000To+00000000").IsValid());
            Assert.False(new TelemUDPPacket().ParseAttributeStream("VT12345600Ta-09730000To+3012000").IsValid());
        }
    }
}
