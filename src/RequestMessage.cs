using ProtoBuf;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    /// <summary>
    /// Marked for both serializers; MyString and MyInteger travel as protobuf tags 1 and 2.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class RequestMessage
    {
        [DataMember]
        [ProtoMember(1)]
        public string MyString { get; set; }
        /// <summary>
        /// Typed as string despite its name, so callers convert it themselves.
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        public string MyInteger { get; set; }
    }
}
