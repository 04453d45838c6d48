/*
 * Request to start a game, naming the owner and the game, sent by data contract or protobuf-net
 * with OwnerName, GameName and OwnerId as tags 1 to 3.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract]
    [ProtoContract]
    public class StartGameRequest
    {
        [DataMember]
        [ProtoMember(1)]
        public string OwnerName { get; set; }
        [DataMember]
        [ProtoMember(2)]
        public string GameName { get; set; }
        [DataMember]
        [ProtoMember(3)]
        public string OwnerId { get; set; }
    }
}
