/*
 * Sends sample messages through DataContractSerializer and protobuf-net and prints the fields that
 * come back. ThroughDataContract and ThroughProtobuf each write the message into a MemoryStream,
 * rewind it and read a T from it, so what is printed is only what survived that trip. The game
 * state is declared as the base GameStatusDto, so it is written and read through the base
 * contract. The scoreboard goes only through DataContractSerializer.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SimonSquared.Online.DataContracts;

// A caller's view: build a few messages, write them, read them back and print what came back.

T ThroughDataContract<T>(T message)
{
    // The serializer is built for the static type T, not for the message's runtime type, so a
    // subtype passed as its base must be one the base contract accepts.
    var serializer = new DataContractSerializer(typeof(T));
    using var stream = new MemoryStream();
    serializer.WriteObject(stream, message);
    // WriteObject leaves the position at the end of the stream, so reading without rewinding would
    // find no data.
    stream.Position = 0;
    return (T)serializer.ReadObject(stream);
}

T ThroughProtobuf<T>(T message)
{
    using var stream = new MemoryStream();
    ProtoBuf.Serializer.Serialize(stream, message);
    stream.Position = 0;
    return ProtoBuf.Serializer.Deserialize<T>(stream);
}

var start = new StartGameRequest { OwnerName = "Ada", GameName = "Friday puzzles", OwnerId = "player-1" };
// Both round trips run while the array is built, before the loop prints anything.
foreach (var (wire, back) in new[] { ("DataContract", ThroughDataContract(start)), ("protobuf", ThroughProtobuf(start)) })
{
    Console.WriteLine($"StartGameRequest via {wire}: owner {back.OwnerName} ({back.OwnerId}), game {back.GameName}");
}

var request = new RequestMessage { MyString = "ping", MyInteger = "42" };
foreach (var (wire, back) in new[] { ("DataContract", ThroughDataContract(request)), ("protobuf", ThroughProtobuf(request)) })
{
    Console.WriteLine($"RequestMessage via {wire}: {back.MyString} {back.MyInteger}");
}

// Declared as GameStatusDto so the round trip below infers T as the base type.
GameStatusDto state = new BeginningPuzzleStateDto
{
    Id = 9, StartTimeUtc = new DateTime(2026, 12, 13, 15, 0, 0, DateTimeKind.Utc), CurrentPuzzle = 2, WinnerOfPreviousPuzzle = "Grace",
};
// If the subtype did not survive the trip, the pattern fails and nothing is printed.
if (ThroughDataContract(state) is BeginningPuzzleStateDto beginning)
{
    Console.WriteLine($"GameStatusDto: {beginning.GetType().Name} game {beginning.Id}, puzzle {beginning.CurrentPuzzle} at {beginning.StartTimeUtc:u}, previous winner {beginning.WinnerOfPreviousPuzzle}");
}

var board = ThroughDataContract(new ScoreboardDto
{
    RoundsPlayed = 3,
    Scores = new[] { new ScoreDto { PlayerName = "Ada", Score = 120 }, new ScoreDto { PlayerName = "Grace", Score = 95 } },
});
Console.WriteLine($"ScoreboardDto: {board.RoundsPlayed} rounds");
foreach (var score in board.Scores)
{
    Console.WriteLine($"  {score.PlayerName}: {score.Score}");
}
