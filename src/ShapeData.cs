/*
 * Shape given by a jagged array of integer TilePositions plus an OffsetX and OffsetY shift.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class ShapeData
    {
        [DataMember]
        public int[][] TilePositions { get; set; }
        [DataMember]
        public int OffsetX { get; set; }
        [DataMember]
        public int OffsetY { get; set; }
    }
}
