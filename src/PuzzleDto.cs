/*
 * Puzzle made of a LevelTemplate plus an ordered list of Deformations, each naming one shape by
 * its ShapeIndex.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class PuzzleDto
    {
        [DataMember]
        public LevelTemplate LevelTemplate { get; set; }
        [DataMember]
        public System.Collections.Generic.IList<Deformation> Deformations { get; set; }
    }
}
