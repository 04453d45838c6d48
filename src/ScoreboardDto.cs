/*
 * Scoreboard holding a count of rounds played and a list of ScoreDto rows, one per player name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class ScoreboardDto
    {
        [DataMember]
        public int RoundsPlayed { get; set; }

        [DataMember]
        public IList<ScoreDto> Scores { get; set; }
    }
}
