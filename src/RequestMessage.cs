using ProtoBuf;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    /// <summary>
    /// Marked for both serializers, but only the DataMember attributes list its fields.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class RequestMessage
    {
        [DataMember]
        public string MyString { get; set; }
        /// <summary>
        /// Typed as string despite its name, so callers convert it themselves.
        /// </summary>
        [DataMember]
        public string MyInteger { get; set; }
    }
}
