/*
 * Player identity with Id and Name, sent by data contract or by protobuf-net as tags 1 and 2.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract]
    [ProtoContract]
    public class PlayerDto
    {
        [DataMember]
        [ProtoMember(1)]
        public string Id { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public string Name { get; set; }
    }
}
