/*
 * Base game status carrying an integer Id; its KnownType list lets the data contract serializer
 * send or receive any of the six listed subtypes wherever a GameStatusDto is declared.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    [KnownType(typeof(RoundStartingStateDto))]
    [KnownType(typeof(BeginningPuzzleStateDto))]
    [KnownType(typeof(SolvingPuzzleStateDto))]
    [KnownType(typeof(WaitingForPlayersStateDto))]
    [KnownType(typeof(RoundCompletedStateDto))]
    [KnownType(typeof(GameAbandonedStateDto))]
    public class GameStatusDto
    {
        [DataMember]
        public int Id { get; set; }
    }
}
