/*
 * GameStatusUpdate subtype carrying a PlayerId; the base class's KnownType entry lets it travel as
 * a GameStatusUpdate.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class PuzzleCompletedUpdate : GameStatusUpdate
    {
        [DataMember]
        public string PlayerId { get; set; }
    }
}
