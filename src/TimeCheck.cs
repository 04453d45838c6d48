/*
 * Pairs the time a client reported with the time at the server, both as DateTimeOffset so each
 * keeps its offset.
 */
using System;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class TimeCheck
    {
        [DataMember]
        public DateTimeOffset ClientReportedTime { get; set; }
        [DataMember]
        public DateTimeOffset TimeAtServer { get; set; }
    }
}
