/*
 * One scoreboard row pairing a PlayerName with its integer Score.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class ScoreDto
    {
        [DataMember]
        public string PlayerName { get; set; }
        [DataMember]
        public int Score { get; set; }
    }
}
