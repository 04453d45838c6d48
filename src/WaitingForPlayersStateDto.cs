/*
 * Empty GameStatusDto subtype for waiting on players; unlike its siblings, its data contract keeps
 * the default namespace.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract]
    public class WaitingForPlayersStateDto : GameStatusDto
    {
    }
}
