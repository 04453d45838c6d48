/*
 * Game listing entry marked for both the data contract serializer and protobuf-net, with Name,
 * OwnerName and Id sent as protobuf tags 1 to 3.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract]
    [ProtoContract]
    public class GameDto
    {
        [DataMember]
        [ProtoMember(1)]
        public string Name { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public string OwnerName { get; set; }

        [ProtoMember(3)]
        [DataMember]
        public string Id { get; set; }
    }
}
