// Stands in for MSMQ's System.Messaging: writes and reads message bodies with BinaryFormatter.
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace System.Messaging
{
    public class BinaryMessageFormatter
    {
        static BinaryMessageFormatter()
        {
            // This runtime refuses BinaryFormatter unless the switch is on; MSMQ's callers set nothing.
            AppContext.SetSwitch("System.Runtime.Serialization.EnableUnsafeBinaryFormatterSerialization", true);
        }

        internal byte[] Write(object body)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, body);
                return stream.ToArray();
            }
        }

        internal object Read(byte[] body)
        {
            using (MemoryStream stream = new MemoryStream(body))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
