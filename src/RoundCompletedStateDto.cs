/*
 * Empty GameStatusDto subtype whose type alone reports a completed round.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class RoundCompletedStateDto : GameStatusDto
    {
    }
}
