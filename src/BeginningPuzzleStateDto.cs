/*
 * Game status for the start of a puzzle, adding when it starts in UTC, the CurrentPuzzle number
 * and the name of the previous puzzle's winner.
 */
using System;
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class BeginningPuzzleStateDto : PlayingRoundStateDto
    {
        [DataMember]
        public DateTime StartTimeUtc { get; set; }
        [DataMember]
        public int CurrentPuzzle { get; set; }
        [DataMember]
        public string WinnerOfPreviousPuzzle { get; set; }
    }
}
