/*
 * Renders SkiaSharp bitmaps for station and line plates, keyed by string, and computes label
 * parameters for line pairs keyed by int.
 */
using SkiaSharp;
using TransportMapMaui.Models;

namespace TransportMapMaui.Services;

public interface IDrawerService
{
    Task<IReadOnlyDictionary<string, SKBitmap>> DrawStationsPlates(IReadOnlyDictionary<int, ITransportLine> lines, IReadOnlyDictionary<long, ITransportStation> labeledStations);
    Task<IReadOnlyDictionary<string, SKBitmap>> DrawLinesPlates(IReadOnlyDictionary<int, ITransportLine> lines, IReadOnlyList<ITransportPairWithLine> pairs);
    /// <summary>
    /// Unlike the two drawing methods, this one is synchronous and returns no bitmaps.
    /// </summary>
    IReadOnlyDictionary<int, LabelParameters> GetPairsLabels(IReadOnlyDictionary<int, ITransportLine> lines, IReadOnlyList<ITransportPairWithLine> pairs);
}
