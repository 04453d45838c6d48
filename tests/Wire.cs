using System.IO;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts.Tests
{
    /// <summary>
    /// Writes a message as the declared type and reads it back, as a caller of the library would.
    /// </summary>
    internal static class Wire
    {
        public static T DataContractRoundTrip<T>(T message)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, message);
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        public static T ProtobufRoundTrip<T>(T message)
        {
            var stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize(stream, message);
            stream.Position = 0;
            return ProtoBuf.Serializer.Deserialize<T>(stream);
        }
    }
}
