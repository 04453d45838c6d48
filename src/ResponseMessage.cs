/*
 * Reply pairing a MyResponse string with a ResponseTime, readable by the data contract serializer
 * and by protobuf-net as tags 1 and 2.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract]
    [ProtoContract]
    public class ResponseMessage
    {
        [DataMember]
        [ProtoMember(1)]
        public string MyResponse { get; set; }
        [DataMember]
        [ProtoMember(2)]
        public DateTime ResponseTime { get; set; }
    }
}
