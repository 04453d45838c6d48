/*
 * Empty PlayingRoundStateDto subtype marking the phase in which a puzzle is being solved.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class SolvingPuzzleStateDto : PlayingRoundStateDto
    {
    }
}
