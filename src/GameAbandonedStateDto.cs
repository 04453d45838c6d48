/*
 * Empty GameStatusDto subtype whose type alone marks an abandoned game.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class GameAbandonedStateDto : GameStatusDto
    {
    }
}
