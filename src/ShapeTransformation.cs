/*
 * The four transformations a Deformation can name; each value carries EnumMember, so it serializes
 * by its member name.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract]
    public enum ShapeTransformation
    {
        [EnumMember]
        FlipVertical,
        [EnumMember]
        FlipHorizontal,
        [EnumMember]
        RotateClockwise,
        [EnumMember]
        RotateAnticlockwise
    }
}
