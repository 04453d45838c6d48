/*
 * Pairs a ShapeIndex with one ShapeTransformation, serialized by data contract in an empty XML
 * namespace.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class Deformation
    {
        [DataMember]
        public int ShapeIndex { get; set; }
        [DataMember]
        public ShapeTransformation Transformation { get; set; }
    }
}
