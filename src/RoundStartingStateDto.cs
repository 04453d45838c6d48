/*
 * Status for a round that is starting, adding the StartTimeUtc at which it starts.
 */
using System;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class RoundStartingStateDto : GameStatusDto
    {
        [DataMember]
        public DateTime StartTimeUtc { get; set; }
    }
}
