/*
 * Empty GameStatusDto subtype that the beginning and solving puzzle states both derive from.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class PlayingRoundStateDto : GameStatusDto
    {
    }
}
