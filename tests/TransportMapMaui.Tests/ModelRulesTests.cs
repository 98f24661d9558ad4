/*
 * Tests the model and utility rules directly, with no host, database or server: the graph's
 * shortest path, the parsing of station and pair line lists, label direction and alignment from an
 * angle, and transliteration of names.
 */
using TransportMapMaui.Models;
using TransportMapMaui.Utils;

namespace TransportMapMaui.Tests;

public class ModelRulesTests
{
    [Fact]
    public void ShortestPathTakesTheFewestEdgesAndIgnoresEdgesToUnknownVertices()
    {
        // Edge (4,9) leads to a vertex outside the list. Path 1→5→4 has two edges, while 1→2→3→4
        // has three.
        var graph = new Graph<int>(new[] { 1, 2, 3, 4, 5 },
            new[] { Tuple.Create(1, 2), Tuple.Create(2, 3), Tuple.Create(3, 4), Tuple.Create(1, 5), Tuple.Create(5, 4), Tuple.Create(4, 9) });

        var pathTo = graph.ShortestPathFunction(graph, 1);

        Assert.Equal(new[] { 1, 5, 4 }, pathTo(4));
        Assert.DoesNotContain(9, graph.AdjacencyList[4]);
        // Starting from a vertex that is not in the graph throws instead of returning a path
        // function.
        Assert.Throws<KeyNotFoundException>(() => graph.ShortestPathFunction(graph, 9));
    }

    [Fact]
    public void StationParsesItsLineListsAndPairsIntersectTheirEnds()
    {
        // "x" becomes 0 and keeps its place; lists may be split by ";" or ",". LastLineAcrossID is
        // the last entry and is 0 when the station has no list.
        var station = new TransportStation { LinesAcrossID = "3;x;7", LinesStarts = "7,3", NameShiftAngle = 300 };

        Assert.Equal(new[] { 3, 0, 7 }, station.LinesAcrossIDs);
        Assert.Equal(7, station.LastLineAcrossID);
        Assert.Equal(new[] { 7, 3 }, station.LinesStartsIds);
        // Keeps only the IDs that the station also has, so 9 is dropped.
        Assert.Equal(new[] { 3, 7 }, station.GetLinesAcrossIDs(new[] { 7, 3, 9 }).OrderBy(x => x));
        Assert.Equal(0, new TransportStation().LastLineAcrossID);

        var pair = new TransportPair { LinesAcrossA = "1;2;5", LinesAcrossB = "5;2" };
        Assert.Equal(new[] { "2", "5" }, pair.LinesAcross);
        Assert.Empty(TransportPair.GetLinesAcrossIDs("1;2", ""));
    }

    /// <summary>
    /// Angles outside 0–359 are accepted too: -90 gives WW, and 400 gives NE.
    /// </summary>
    [Theory]
    [InlineData(0, Direction.LabelDirection.NNE)]
    [InlineData(90, Direction.LabelDirection.EE)]
    [InlineData(200, Direction.LabelDirection.SSW)]
    [InlineData(359, Direction.LabelDirection.NNW)]
    [InlineData(-90, Direction.LabelDirection.WW)]
    [InlineData(400, Direction.LabelDirection.NE)]
    public void LabelAngleGivesOneOfTheTenDirections(int angle, Direction.LabelDirection expected)
        => Assert.Equal(expected, Direction.GetDirection(angle));

    [Fact]
    public void WestwardLabelsAlignRight()
    {
        Assert.Equal(LabelAlign.Right, new TransportStation { NameShiftAngle = 230 }.GetLabelAlign());
        Assert.Equal(LabelAlign.Left, new TransportStation { NameShiftAngle = 100 }.GetLabelAlign());
    }

    [Fact]
    public void SimplifiedNamesAreLatinUpperCase()
    {
        // Cyrillic is transliterated, ß is dropped and ü loses its dots; SimplifiedName
        // upper-cases the result, while Translit keeps the case.
        Assert.Equal("MOSKVA", new TransportStation { NameC = "Москва" }.SimplifiedName);
        Assert.Equal("JUNGFERNSTIEG", new TransportLine { NameC = "Jungfernstieg" }.SimplifiedName);
        Assert.Equal("OSTERSTRAE", new TransportStation { NameC = "Osterstraße" }.SimplifiedName);
        Assert.Equal("Shchukinskaia 2", "Щукинская 2".Translit());
        Assert.Equal("Muhlenkamp", "Mühlenkamp".Translit());
    }
}
