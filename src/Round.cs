/*
 * Round made of a list of PuzzleDto entries, serialized in an empty XML namespace.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class Round
    {
        [DataMember]
        public System.Collections.Generic.IList<PuzzleDto> Puzzles { get; set; }
    }
}
