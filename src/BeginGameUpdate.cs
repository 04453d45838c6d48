/*
 * Empty GameStatusUpdate subtype whose type alone signals that a game begins.
 */
using System.Runtime.Serialization;

namespace SimonSquared.Online.DataContracts
{
    [DataContract(Namespace = "")]
    public class BeginGameUpdate : GameStatusUpdate
    {
    }
}
