/*
 * Empty base for game updates; its KnownType entries let BeginGameUpdate and PuzzleCompletedUpdate
 * travel as it.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    [KnownType(typeof(BeginGameUpdate))]
    [KnownType(typeof(PuzzleCompletedUpdate))]
    public class GameStatusUpdate
    {
    }
}
