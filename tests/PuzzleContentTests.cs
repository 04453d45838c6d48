/*
 * xUnit tests that pass puzzle content through DataContractSerializer via Wire and compare every
 * field that comes back. They cover a round of puzzles with jagged tile-position arrays and
 * deformations, a ShapeTransformation value, a scoreboard and a TimeCheck. The enum test inspects
 * the raw XML rather than round-tripping.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Xunit;

namespace SimonSquared.Online.DataContracts.Tests
{
    public class PuzzleContentTests
    {
        [Fact]
        public void RoundOfPuzzlesComesBackWhole()
        {
            // The two shapes have different tile counts and one has a negative offset, which
            // exercises the jagged arrays and signed values.
            var shapes = new[]
            {
                new ShapeData { TilePositions = new[] { new[] { 0, 0 }, new[] { 1, 0 }, new[] { 1, 1 } }, OffsetX = 2, OffsetY = 3 },
                new ShapeData { TilePositions = new[] { new[] { 0, 1 } }, OffsetX = -1, OffsetY = 4 },
            };
            // The shape indexes run in reverse of the shape order, so the order check below would
            // notice if the list were reordered.
            var deformations = new[]
            {
                new Deformation { ShapeIndex = 1, Transformation = ShapeTransformation.RotateClockwise },
                new Deformation { ShapeIndex = 0, Transformation = ShapeTransformation.FlipHorizontal },
            };
            var round = new Round { Puzzles = new[] { new PuzzleDto { LevelTemplate = new LevelTemplate { Shapes = shapes }, Deformations = deformations } } };

            // Assert.Single fails unless exactly one puzzle came back, and then returns that
            // puzzle.
            var puzzle = Assert.Single(Wire.DataContractRoundTrip(round).Puzzles);

            Assert.Equal(shapes.Length, puzzle.LevelTemplate.Shapes.Length);
            for (var i = 0; i < shapes.Length; i++)
            {
                var shape = puzzle.LevelTemplate.Shapes[i];
                // xUnit compares the nested int arrays element by element, so each tile position
                // and its coordinates must match in order.
                Assert.Equal(shapes[i].TilePositions, shape.TilePositions);
                Assert.Equal((shapes[i].OffsetX, shapes[i].OffsetY), (shape.OffsetX, shape.OffsetY));
            }
            // Projecting to tuples compares the values themselves rather than relying on how
            // Deformation defines equality; the sequences must also match in order.
            Assert.Equal(deformations.Select(d => (d.ShapeIndex, d.Transformation)), puzzle.Deformations.Select(d => (d.ShapeIndex, d.Transformation)));
        }

        [Fact]
        public void ShapeTransformationTravelsByMemberName()
        {
            var stream = new MemoryStream();
            // The serializer is built for the enum type alone, so the output holds just this
            // value.
            new DataContractSerializer(typeof(ShapeTransformation)).WriteObject(stream, ShapeTransformation.RotateAnticlockwise);
            // Matching the name between the tag brackets shows the value is written as its member
            // name, not its number.
            Assert.Contains(">RotateAnticlockwise<", Encoding.UTF8.GetString(stream.ToArray()));
        }

        [Fact]
        public void ScoreboardComesBackWithRoundsPlayedAndEveryScore()
        {
            var scores = new[] { new ScoreDto { PlayerName = "Ada", Score = 120 }, new ScoreDto { PlayerName = "Grace", Score = 95 } };

            var back = Wire.DataContractRoundTrip(new ScoreboardDto { RoundsPlayed = 4, Scores = scores });

            Assert.Equal(4, back.RoundsPlayed);
            // The comparison is ordered, so the scores must come back in the order they were
            // written.
            Assert.Equal(new[] { ("Ada", 120), ("Grace", 95) }, back.Scores.Select(s => (s.PlayerName, s.Score)));
        }

        [Fact]
        public void TimeCheckKeepsBothTimesWithTheirOffsets()
        {
            // The two times use different offsets, so a trip that turned them into one common
            // offset would be noticed.
            var client = new DateTimeOffset(2026, 12, 13, 9, 30, 15, TimeSpan.FromHours(-5));
            var server = new DateTimeOffset(2026, 12, 13, 15, 30, 17, TimeSpan.FromHours(1));

            var back = Wire.DataContractRoundTrip(new TimeCheck { ClientReportedTime = client, TimeAtServer = server });

            // DateTimeOffset equality compares only the instant, so the offsets are asserted
            // separately.
            Assert.Equal((client, client.Offset, server, server.Offset), (back.ClientReportedTime, back.ClientReportedTime.Offset, back.TimeAtServer, back.TimeAtServer.Offset));
        }
    }
}
