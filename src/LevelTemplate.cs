/*
 * Level layout made of an array of ShapeData entries.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class LevelTemplate
    {
        [DataMember]
        public ShapeData[] Shapes { get; set; }
    }
}
