/*
 * xUnit tests that round-trip lobby messages through protobuf-net and request and response
 * messages through both serializers, checking each field that comes back. One test also pins the
 * exact protobuf bytes for a GameDto, so a change to its field numbers or encoding makes it fail.
 */
using System;
using System.IO;
using Xunit;

namespace SimonSquared.Online.DataContracts.Tests
{
    public class MessageTests
    {
        [Fact]
        public void LobbyMessagesComeBackThroughProtobuf()
        {
            var request = Wire.ProtobufRoundTrip(new StartGameRequest { OwnerName = "Ada", GameName = "Friday", OwnerId = "p1" });
            Assert.Equal(("Ada", "Friday", "p1"), (request.OwnerName, request.GameName, request.OwnerId));
            var player = Wire.ProtobufRoundTrip(new PlayerDto { Id = "p2", Name = "Grace" });
            Assert.Equal(("p2", "Grace"), (player.Id, player.Name));
            var game = Wire.ProtobufRoundTrip(new GameDto { Name = "G", OwnerName = "O", Id = "I" });
            Assert.Equal(("G", "O", "I"), (game.Name, game.OwnerName, game.Id));

            // No rewind is needed here: ToArray returns the whole buffer whatever the position is.
            var stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize(stream, game);
            // Each string field: key (tag << 3 | 2), length, one character.
            Assert.Equal(new byte[] { 0x0A, 1, (byte)'G', 0x12, 1, (byte)'O', 0x1A, 1, (byte)'I' }, stream.ToArray());
        }

        [Fact]
        public void RequestAndResponseComeBackThroughBothSerializers()
        {
            var request = new RequestMessage { MyString = "ping", MyInteger = "42" };
            // DateTime equality compares ticks and ignores Kind, so the assertion below checks the
            // instant but not whether Utc survived.
            var response = new ResponseMessage { MyResponse = "pong", ResponseTime = new DateTime(2026, 12, 13, 15, 30, 0, DateTimeKind.Utc) };

            // Both results are computed before the loop, and each is held to the same expected
            // values.
            foreach (var back in new[] { Wire.DataContractRoundTrip(request), Wire.ProtobufRoundTrip(request) })
            {
                Assert.Equal(("ping", "42"), (back.MyString, back.MyInteger));
            }
            foreach (var back in new[] { Wire.DataContractRoundTrip(response), Wire.ProtobufRoundTrip(response) })
            {
                Assert.Equal(("pong", response.ResponseTime), (back.MyResponse, back.ResponseTime));
            }
        }
    }
}
