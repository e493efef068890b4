/*
 * Checks how ParsingUtils splits a recording chunk path (drive, folder, underscore-separated name,
 * numbered segment, extension) into its pieces, and what it returns when a name lacks the
 * separators it looks for. One shared instance serves every test, so the methods must keep no
 * state between calls.
 */
using System.Collections.Generic;
using Xunit;

namespace SoldeMex.Tests
{
    public class ParsingUtilsTests
    {
        private readonly ParsingUtils _parsing = new ParsingUtils();

        [Fact]
        public void ChunkPathIsTakenApart()
        {
            string path = @"D:\my_rec\Show_Pilot_B_007.raw";

            Assert.Equal("Show_Pilot_B_007.raw", _parsing.GetChunkFileName(path));
            Assert.Equal(@"D:\my_rec\", _parsing.GetChunkFilePath(path));
            Assert.Equal("raw", _parsing.GetRawFileNameExtension(path));
            // The segment number is read from the part after the last underscore, so "007" gives
            // 7.
            Assert.Equal(7, _parsing.GetRawFileSegmentNumber(path));
            Assert.Equal("Show_Pilot_B_007", _parsing.GetRawISCIFromChunkPathFileName(path));
            Assert.Equal("Show_Pilot_B_007", _parsing.GetRawISCIFromChunkFileName("Show_Pilot_B_007.raw"));
            // The base drops that final segment. The session name is what comes before the first
            // underscore, and the description is everything after it.
            Assert.Equal("Show_Pilot_B", _parsing.GetBaseISCIFromChunkFilePathName(path));
            Assert.Equal("Show_Pilot_B", _parsing.GetBaseISCIFromChunkFileName("Show_Pilot_B_007.raw"));
            Assert.Equal("Show", _parsing.GetSessionNameFromBaseISCI("Show_Pilot_B"));
            Assert.Equal("Pilot_B", _parsing.GetSessionDescriptionFromBaseISCI("Show_Pilot_B"));
            // Positions are zero-based indexes of each separator: the backslashes in D:\my_rec\
            // sit at 2 and 9.
            Assert.Equal(new List<int> { 2, 9 }, _parsing.GetPositions(path, @"\"));
        }

        [Fact]
        public void NamesWithoutSeparatorsGiveTheMarkers()
        {
            Assert.Equal("DUMMY", _parsing.GetRawISCIFromChunkFileName("README"));
            Assert.Equal("DUMMY", _parsing.GetBaseISCIFromChunkFileName("README"));
            Assert.Equal("DUMMY", _parsing.GetSessionNameFromBaseISCI("Show"));
            // A leading underscore leaves an empty description, which also comes back as the DUMMY
            // marker.
            Assert.Equal("DUMMY", _parsing.GetSessionDescriptionFromBaseISCI("_Pilot"));
            Assert.Equal(0, _parsing.GetRawFileSegmentNumber("README"));
            Assert.Equal("", _parsing.GetChunkFilePath("README"));
        }

        [Fact]
        public void PositionsDoNotOverlap()
        {
            // After a match the search resumes past it, so "aa" in "aaaa" is found at 0 and 2,
            // never 1. An empty separator finds nothing.
            Assert.Equal(new List<int> { 0, 2 }, _parsing.GetPositions("aaaa", "aa"));
            Assert.Empty(_parsing.GetPositions("aaaa", ""));
        }
    }
}
