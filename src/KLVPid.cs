using System;
using System.Linq;

namespace SoldeMex
{
    /// <summary>
    /// Per-stream state for gathering the metadata payload across transport stream packets into one
    /// fixed buffer of 50000 bytes.
    /// </summary>
    public class KLVPid
    {
        //variables for extracting KLV data from the TS packets
        public Byte[] TSLongPayLoad = new Byte[50000]; //array to hold TS packet/payload
        public int TSLongLength = 0; //length of the KLV packets in the TS/payload
        public bool InPESPacket = false;
        public int PacketLength = 0;
    }
}
