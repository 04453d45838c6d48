/*
 * xUnit tests that write each GameStatusDto and GameStatusUpdate subtype through its base type
 * with DataContractSerializer, via Wire, and check that it comes back as the same subtype with its
 * fields. One test checks that a subtype the base does not accept causes a SerializationException.
 */
using System;
using System.Runtime.Serialization;
using Xunit;

namespace SimonSquared.Online.DataContracts.Tests
{
    public class GameStateTests
    {
        /// <summary>
        /// Carries a DataContract attribute, so the refusal in the test below comes from the base
        /// not accepting this type, not from a missing contract.
        /// </summary>
        [DataContract(Namespace = "")]
        private class UnlistedStateDto : GameStatusDto
        {
        }

        [Fact]
        public void EachStateSubtypeComesBackAsItselfWhereTheBaseIsDeclared()
        {
            var start = new DateTime(2026, 12, 13, 15, 0, 0, DateTimeKind.Utc);
            // Typing the array as GameStatusDto[] makes ConvertAll infer GameStatusDto for the
            // round trip, so each element goes through the base contract.
            GameStatusDto[] states =
            {
                new RoundStartingStateDto { Id = 1, StartTimeUtc = start },
                new BeginningPuzzleStateDto { Id = 2, StartTimeUtc = start, CurrentPuzzle = 3, WinnerOfPreviousPuzzle = "Ada" },
                new SolvingPuzzleStateDto { Id = 3 },
                new WaitingForPlayersStateDto { Id = 4 },
                new RoundCompletedStateDto { Id = 5 },
                new GameAbandonedStateDto { Id = 6 },
            };

            var back = Array.ConvertAll(states, Wire.DataContractRoundTrip);

            for (var i = 0; i < states.Length; i++)
            {
                // IsType demands the exact runtime type, so coming back as the base or as another
                // subtype fails.
                Assert.IsType(states[i].GetType(), back[i]);
                Assert.Equal(states[i].Id, back[i].Id);
            }
            // Only the first two states carry extra fields worth checking; the rest are checked by
            // type and Id alone.
            Assert.Equal(start, ((RoundStartingStateDto)back[0]).StartTimeUtc);
            var beginning = (BeginningPuzzleStateDto)back[1];
            Assert.Equal((start, 3, "Ada"), (beginning.StartTimeUtc, beginning.CurrentPuzzle, beginning.WinnerOfPreviousPuzzle));
        }

        [Fact]
        public void StateMissingFromTheKnownTypeListIsRefused()
        {
            // The explicit type argument builds the serializer for the base, which is what makes
            // the unaccepted subtype fail.
            Assert.Throws<SerializationException>(() => Wire.DataContractRoundTrip<GameStatusDto>(new UnlistedStateDto()));
        }

        [Fact]
        public void UpdatesComeBackAsThemselvesWhereTheBaseIsDeclared()
        {
            // The explicit type argument matters here too: without it, T would be the subtype
            // itself.
            Assert.IsType<BeginGameUpdate>(Wire.DataContractRoundTrip<GameStatusUpdate>(new BeginGameUpdate()));
            var completed = Wire.DataContractRoundTrip<GameStatusUpdate>(new PuzzleCompletedUpdate { PlayerId = "p7" });
            Assert.Equal("p7", Assert.IsType<PuzzleCompletedUpdate>(completed).PlayerId);
        }
    }
}
