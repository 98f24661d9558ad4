/*
 * Turns transport data into GeoJSON features for a map: a point for the user's position, a line
 * for their track, styled station points, lettered A/B station points, polylines for transport
 * lines and a border, a centre marker for station groups, and shortest-path lines between the two
 * stations of a way. Each feature carries string-keyed properties such as LINEID, STYLE, TYPE and
 * COLORID. COLORID is found by looking a line id up in colors and that colour string up in
 * distinctColors, so both maps must hold every line id used. Runs of station pairs are chained by
 * GetLineFeaturesFromPairs, and across-paths come from Solve and Graph. The class has no fields,
 * but GetLineFeaturesFromPairs writes LabelName back onto the pairs it receives.
 */
using GeoJSON.Text.Feature;
using GeoJSON.Text.Geometry;
using System.Runtime.CompilerServices;
using TransportMapMaui.Extensions;
using TransportMapMaui.Services;
using TransportMapMaui.Utils;
using Color = Microsoft.Maui.Graphics.Color;
using Colors = Microsoft.Maui.Graphics.Colors;
using Point = GeoJSON.Text.Geometry.Point;

namespace TransportMapMaui.Models;

public static class FeatureProvider
{
    /// <summary>
    /// Position is built latitude first, the same order used by every feature in this class.
    /// </summary>
    public static GeoJSON.Text.Feature.Feature GetCurrentLocationFeature(double lat, double lon)
    {
        return new GeoJSON.Text.Feature.Feature(new Point(new Position(lat, lon)));
    }

    public static GeoJSON.Text.Feature.Feature GetUserTrackFeature(IEnumerable<Location> track)
    {
        // A null track yields a feature with no geometry but an empty property dictionary, so
        // callers can still read Properties.
        IEnumerable<Position> points = track?.Select(l => new Position(l.Latitude, l.Longitude));
        return new GeoJSON.Text.Feature.Feature
        {
            Geometry = points == null ? null : new LineString(points),
            Properties = new Dictionary<string, object>()
        };
    }

    /// <summary>
    /// Builds one point per station, keeping only stations on lineID unless it is -1, and sets the
    /// properties the map styling reads.
    /// </summary>
    public static IEnumerable<GeoJSON.Text.Feature.Feature> GetStationFeaturesAsync(IReadOnlyDictionary<long, ITransportStation> stations, IEnumerable<ITransportStation> lastStations, IReadOnlyDictionary<int, string> colors, IReadOnlyDictionary<string, int> distinctColors, int lineID = -1)
    {
        var result = new List<GeoJSON.Text.Feature.Feature>();
        var transferCountForStation = 0;

        foreach (var station in stations.Values)
        {
            // lastStations is a plain sequence, so this is a linear search per station using the
            // station objects' equality.
            var isLastStation = lastStations.Contains(station);
            // The number of lines through the station later picks between a single-line style and
            // the transfer style, and indexes the last line id.
            transferCountForStation = station.LinesAcrossIDs?.Length ?? 0;

            // Добавляем станции только для выбранной линии
            if (lineID != -1 && !(station.LinesAcrossIDs?.Any(lid => lid == lineID) ?? false))
            {
                continue;
            }

            var item = new GeoJSON.Text.Feature.Feature(new Point(new Position(station.Lat, station.Lon)))
            {
                Properties =
                {
                    { "STATIONID", station.ID.ToString() },
                    { "STATIONNAME", station.Name },
                    { "TYPE", "station" }
                }
            };

            // The first listed line decides LINEID and colour; -1 marks a station with no lines.
            var firstLineID = station.LinesAcrossIDs != null && station.LinesAcrossIDs.Any() ? station.LinesAcrossIDs.ElementAt(0) : -1;

            if (station.Main != 1)
            {
                if (firstLineID == -1)
                {
                    // A secondary station without its own lines borrows the first line of the
                    // station its ParentID points to. When no such key exists, FirstOrDefault
                    // returns a default pair whose Value is null, so the borrowing is skipped.
                    var mainStation = stations.FirstOrDefault(s => s.Key == station.ParentID).Value;

                    if (mainStation != null)
                    {
                        firstLineID = mainStation.LinesAcrossIDs?.ElementAt(0) ?? -1;
                    }
                }

                // LINEID stays an empty string when no line was found, and COLORID is then left
                // out entirely.
                item.Properties.Add("LINEID", firstLineID != -1 ? firstLineID.ToString() : string.Empty);

                if (firstLineID != -1)
                {
                    item.Properties.Add("COLORID", distinctColors[colors[firstLineID]]);
                }
            }
            else
            {
                // A main station takes its own first line for both LINEID and COLORID, with no
                // parent fallback.
                item.Properties.Add("LINEID", station.LinesAcrossIDs?.ElementAt(0).ToString() ?? string.Empty);
                item.Properties.Add("COLORID", distinctColors[colors[station.LinesAcrossIDs.ElementAt(0)]]);
            }

            // Style precedence: secondary station, then last metro stop, then last tram or train
            // stop, then single-type styles, else transfer. Example: a metro station with lines
            // [3, 7] that is not a last stop fails the first four tests and gets st-m-transit with
            // LINEIDSEC 7; with lines [3] alone it reaches the switch and gets st-m.
            if (station.Main != 1)
            {
                item.Properties.Add("STYLE", "st-sec");
            }
            else if (isLastStation && station.TransportType == TransportType.Metro)
            {
                item.Properties.Add("STYLE", "st-m-last");
            }
            else if (isLastStation && (station.TransportType == TransportType.Tram || station.TransportType == TransportType.Train))
            {
                item.Properties.Add("STYLE", "st-r-last");
            }
            else if (station.TransportType == TransportType.Bus || station.TransportType == TransportType.Ferry || station.TransportType == TransportType.River || station.TransportType == TransportType.Train || station.TransportType == TransportType.Tram || transferCountForStation == 1)
            {
                // Funicular and cable car only reach this switch when the station has exactly one
                // line, since their types are absent from the condition above.
                switch (station.TransportType)
                {
                    case TransportType.Bus:
                        item.Properties.Add("STYLE", "st-b");
                        break;

                    case TransportType.Tram:
                    case TransportType.Train:
                        item.Properties.Add("STYLE", "st-r");
                        break;

                    case TransportType.Ferry:
                    case TransportType.River:
                        item.Properties.Add("STYLE", "st-w");
                        break;

                    case TransportType.Funicular:
                    case TransportType.CableCar:
                        item.Properties.Add("STYLE", "st-funicable");
                        break;
                    default:
                        item.Properties.Add("STYLE", "st-m");
                        break;
                }
            }
            else
            {
                item.Properties.Add("STYLE", "st-m-transit");
                // LINEIDSEC is the last id in LinesAcrossIDs, stored as a number rather than a
                // string.
                item.Properties.Add("LINEIDSEC", station.LinesAcrossIDs[transferCountForStation - 1]);
            }

            // Icons are added for secondary stations and non-metro stations. LINEID is parsed back
            // from its string, so an empty LINEID, a non-positive id or a line with no colour
            // entry leaves the station without ICONNAME.
            if (station.Main != 1 || station.TransportType != TransportType.Metro)
            {
                if (int.TryParse(item.Properties["LINEID"].ToString(), out var lid)
                    && lid > 0 && colors.TryGetValue(lid, out var colorst))
                {
                    // ToCounterColor gives the contrasting colour of the line colour, which
                    // GetTransportIcon turns into a white or black icon name.
                    var transportIcon = GetTransportIcon(station.TransportType, Microsoft.Maui.Graphics.Color.FromArgb(colorst).ToCounterColor());

                    item.Properties.Add("ICONNAME", transportIcon);
                }
            }

            // The anchor direction is stored as a string here, while the A/B feature stores the
            // direction value itself.
            item.Properties.Add("ICONANCH", Direction.GetDirection(station.NameShiftAngle).ToString());

            result.Add(item);
        }

        // Distinct drops duplicates by the Feature type's own equality before copying to a list.
        return result.Distinct().ToList();
    }

    /// <summary>
    /// Builds the point for a station marked with a letter in AB, coloured by topLineID.
    /// lastStations here is keyed by station id, unlike the sequence used for ordinary stations.
    /// </summary>
    public static GeoJSON.Text.Feature.Feature GetStationABFeatureAsync(ITransportStation station,
        char letter, int topLineID, 
        IReadOnlyDictionary<int, string> colors, 
        IReadOnlyDictionary<string, int> distinctColors,
        IReadOnlyDictionary<long, ITransportStation> lastStations)
    {
        var item = new GeoJSON.Text.Feature.Feature(new Point(new Position(station.Lat, station.Lon)))
        {
            Properties =
            {
                { "STATIONID", station.ID.ToString() },
                { "STYLE", "st-default" }
            }
        };

        // Only metro, tram and train last stops get a last-stop style; other types keep
        // st-default.
        if (lastStations.ContainsKey(station.ID))
        {
            switch (station.TransportType)
            {
                case TransportType.Metro:
                    item.Properties["STYLE"] = "st-m-last";
                    break;
                case TransportType.Tram:
                case TransportType.Train:
                    item.Properties["STYLE"] = "st-r-last";
                    break;
            }
        }

        // The contrast colour and the colour id exist only for a positive line id; without a line
        // the layers fall back to their default colours.
        if (topLineID > 0)
        {
            // ABCOLOR is "white" only when the contrast colour equals white; any other result maps
            // to black.
            item.Properties.Add("ABCOLOR", Microsoft.Maui.Graphics.Color.FromArgb(colors[topLineID]).ToCounterColor() == Microsoft.Maui.Graphics.Colors.White ? "white" : "black");
            item.Properties.Add("COLORID", distinctColors[colors[topLineID]]);
        }

        // Commas in the name become spaces.
        item.Properties.Add("STATIONNAME", station.Name.Replace(",", " "));
        item.Properties.Add("AB", letter.ToString());
        // LINEID is stored as an int here, and a topLineID of 0 or below is still written even
        // though no colour properties were added.
        item.Properties.Add("LINEID", topLineID);

        item.Properties.Add("TYPE", "station");
        item.Properties.Add("ICONANCH", Direction.GetDirection(station.NameShiftAngle));

        return item;
    }

    /// <summary>
    /// Example: if the enum value converts to 4 and the colour is white, the result is
    /// ic_transport_4_white_24dp; any non-white colour gives the black variant.
    /// </summary>
    private static string GetTransportIcon(TransportType type, Microsoft.Maui.Graphics.Color color)
    {
        if (!color.Equals(Colors.White))
        {
            return $"ic_transport_{(int)type}_black_24dp";
        }

        return $"ic_transport_{(int)type}_white_24dp";
    }

    public static IEnumerable<GeoJSON.Text.Feature.Feature> GetLineFeaturesAsync(
        IReadOnlyList<ITransportPairWithLine> pairs, 
        IReadOnlyDictionary<int, string> colors,
        IReadOnlyDictionary<int, LabelParameters> labels, 
        IReadOnlyDictionary<string, int> distinctColors,
        int filterLineID = -1)
    {
        // Pairs are grouped by LineID, keeping their input order within each group, and each group
        // is chained separately so segments of different lines are never joined.
        var features = pairs
            .Where(x => filterLineID == -1 || x.LineID == filterLineID)
            .GroupBy(x => x.LineID)
            .ToDictionary(x => x.Key, x => x.ToArray());

        return features
            .Select(x => GetLineFeaturesFromPairs(x.Value, colors, labels, distinctColors))
            .SelectMany(x => x)
            .ToArray();
    }

    /// <summary>
    /// Pairs lons[i] with lats[i]; lats must have at least as many entries as lons, and extra lats
    /// are ignored.
    /// </summary>
    private static GeoJSON.Text.Feature.Feature GetLineStringFeature(double[] lons, double[] lats)
    {
        List<IPosition> points = new List<IPosition>();
        for (var i = 0; i < lons.Length; i++)
        {
            points.Add(new Position(lats[i], lons[i]));
        }

        return new GeoJSON.Text.Feature.Feature
        {
            Geometry = new LineString(points),
            Properties = new Dictionary<string, object>()
        };
    }

    public static GeoJSON.Text.Feature.Feature GetBorderLineFeature(double[] lons, double[] lats)
    {
        var line = GetLineStringFeature(lons, lats);

        // LINEID is the fixed string BORDER instead of a line number.
        line.Properties.Add("LINEID", "BORDER");
        line.Properties.Add("TYPE", "line");

        return line;
    }

    /// <summary>
    /// Walks the pairs in order and grows one polyline while each pair touches one of its two open
    /// ends, emitting it as a feature whenever the chain breaks or the label settings change.
    /// </summary>
    private static IEnumerable<GeoJSON.Text.Feature.Feature> GetLineFeaturesFromPairs(
        ITransportPairWithLine[] pairs,
        IReadOnlyDictionary<int, string> colors,
        IReadOnlyDictionary<int, LabelParameters> labels,
        IReadOnlyDictionary<string, int> distinctColors)
    {
        var result = new List<GeoJSON.Text.Feature.Feature>();

        // Nothing is built when labels or distinctColors is null or empty.
        if (labels?.Any() != true || distinctColors?.Any() != true)
        {
            return result;
        }

        // currentStationIDA holds the station at the end of the coordinate lists and
        // currentStationIDB the station at the start; the last* values hold the previous pair's
        // label settings, which the chain carries when emitted.
        var lastIsNeedToShowLabel = false;
        var currentLineID = 0;
        var currentStationIDA = 0L;
        var currentStationIDB = 0L;
        // currentLineID and currentStyle are set only when a break is detected, and the first pair
        // is compared against these starting values: no label, empty name, zoom 11.
        var lastZoomStyle = 11;

        var currentStyle = string.Empty;
        var lastLabelName = string.Empty;

        var currentLonList = new List<double>();
        var currentLatList = new List<double>();

        // Emits the chain only when it has a positive line id and at least one point, then starts
        // fresh lists. LABELID and ZOOMID use the previous pair's values, because the loop updates
        // them only after this call.
        void CreateFeatureAndAddToResult()
        {
            if (currentLineID > 0 && currentLonList.Count > 0)
            {
                var line = GetLineStringFeature(currentLonList.ToArray(), currentLatList.ToArray());

                line.Properties.Add("LINEID", currentLineID);
                line.Properties.Add("COLORID", distinctColors[colors[currentLineID]]);
                line.Properties.Add("STYLE", currentStyle);
                line.Properties.Add("TYPE", "line");

                if (lastLabelName != null)
                {
                    line.Properties.Add("LABELID", "LABELID" + lastLabelName);
                    line.Properties.Add("ZOOMID", lastZoomStyle.ToString());
                }

                result.Add(line);

                currentLonList = new List<double>();
                currentLatList = new List<double>();
            }
        }

        foreach (var x in pairs)
        {
            // Labels are looked up by pair id; with no entry the default key/value pair is found
            // and LabelName becomes null. The value is written onto the pair object itself.
            var label = labels.FirstOrDefault(l => l.Key == x.ID);
            x.LabelName = label.Equals(default(KeyValuePair<int, LabelParameters>)) ? null : label.Value?.LineIDs;

            var isNeedToShowLabel = x.IsNeedToShowLabel ?? false;
            // A break happens when the chain is non-empty and the pair shares no station with
            // either open end.
            var isBreakForFeature = currentLonList.Count > 0 &&
                                    currentStationIDA != x.StationIDA && currentStationIDA != x.StationIDB &&
                                    currentStationIDB != x.StationIDA && currentStationIDB != x.StationIDB;
            var isLabelOrZoomChanged = lastLabelName != x.LabelName || lastZoomStyle != x.MinPlateZoom;

            // The first test is a toggle of IsNeedToShowLabel in either direction. On any break
            // the old chain is closed, and the new one takes this pair's line and style.
            if ((lastIsNeedToShowLabel && !isNeedToShowLabel || !lastIsNeedToShowLabel && isNeedToShowLabel) || isLabelOrZoomChanged || isBreakForFeature)
            {
                CreateFeatureAndAddToResult();

                currentLineID = x.LineID;
                currentStyle = GetLineStyle(x.TransportType);
            }

            // Trace: pair (1,2) on an empty chain gives points [1,2] with start 1 and end 2. Pair
            // (3,2) matches the end through its B and appends 3. Pair (7,1) matches the start
            // through its B and inserts 7 at the front, giving [7,1,2,3].
            if (currentLonList.Count == 0 || currentStationIDA == x.StationIDA)
            {
                if (currentLonList.Count == 0)
                {
                    currentLonList.Add(x.LonA);
                    currentLatList.Add(x.LatA);
                    currentStationIDB = x.StationIDA;
                }

                currentLonList.Add(x.LonB);
                currentLatList.Add(x.LatB);
                currentStationIDA = x.StationIDB;
            }
            else if (currentStationIDA == x.StationIDB)
            {
                currentLonList.Add(x.LonA);
                currentLatList.Add(x.LatA);
                currentStationIDA = x.StationIDA;
            }
            else if (currentStationIDB == x.StationIDA)
            {
                // Front insertions go into both lists at index 0 so lon and lat stay aligned.
                currentLonList.Insert(0, x.LonB);
                currentLatList.Insert(0, x.LatB);
                currentStationIDB = x.StationIDB;
            }
            else if (currentStationIDB == x.StationIDB)
            {
                currentLonList.Insert(0, x.LonA);
                currentLatList.Insert(0, x.LatA);
                currentStationIDB = x.StationIDA;
            }

            lastLabelName = x.LabelName;

            lastIsNeedToShowLabel = isNeedToShowLabel;
            lastZoomStyle = x.MinPlateZoom;
        }

        // The chain still open after the loop is emitted here.
        if (currentLonList.Count > 0)
        {
            CreateFeatureAndAddToResult();
        }

        return result;
    }

    /// <summary>
    /// Same mapping as the station switch; any other type, metro included, falls to st-m.
    /// </summary>
    private static string GetLineStyle(TransportType transportType)
    {
        switch (transportType)
        {
            case TransportType.Bus:
                return "st-b";

            case TransportType.Tram:
            case TransportType.Train:
                return "st-r";

            case TransportType.Ferry:
            case TransportType.River:
                return "st-w";

            case TransportType.Funicular:
            case TransportType.CableCar:
                return "st-funicable";
            default:
                return "st-m";
        }
    }

    /// <summary>
    /// Makes one point at the centre of the bounding box of the stations whose ParentID is
    /// mainStation's id, with two radii for drawing the group. The geometry is that centre, not the
    /// main station's own coordinates.
    /// </summary>
    public static GeoJSON.Text.Feature.Feature GetStationConnectionFeaturesAsync(
        ITransportStation mainStation,
        IReadOnlyDictionary<long, ITransportStation> stations)
    {
        // Scales a distance by 2^zoom / 65536. Example: 1000 gives 125 at zoom 13 and 1000 at zoom
        // 16, so the second radius is always eight times the first.
        double GetLength(double distance, double zoom) => distance * Math.Pow(2, zoom) / 65536d;

        // With no line ids, LINEID is 0.
        var lineID = mainStation.LinesAcrossIDs == null ? 0 : mainStation.LinesAcrossIDs[0];
        var stationsForMainStation = stations
            .Where(x => x.Value.ParentID == mainStation.ID)
            .Select(x => x.Value);

        var latList = new List<double>();
        var lonList = new List<double>();

        foreach (var station in stationsForMainStation)
        {
            latList.Add(station.Lat);
            lonList.Add(station.Lon);
        }

        // Max and Min need at least one child station; the centre is the middle of the extremes,
        // not the average.
        var midLat = (latList.Max() + latList.Min()) / 2d;
        var midLon = (lonList.Max() + lonList.Min()) / 2d;

        // Sorting by distance from the centre puts the farthest child last, and ToList keeps the
        // query from being re-run on each later enumeration.
        stationsForMainStation = stationsForMainStation
            .OrderBy(x => WebMercator.GetDistance(midLat, midLon, x.Lat, x.Lon))
            .ToList();

        var stationRadius1 = 0d;
        var stationRadius2 = 0d;

        if (stationsForMainStation.Count() > 0)
        {
            // Both radii come from the farthest child's distance, in the units
            // WebMercator.GetDistance returns.
            stationRadius1 = GetLength(WebMercator.GetDistance(midLat, midLon, stationsForMainStation.Last().Lat, stationsForMainStation.Last().Lon), 13);
            stationRadius2 = GetLength(WebMercator.GetDistance(midLat, midLon, stationsForMainStation.Last().Lat, stationsForMainStation.Last().Lon), 16);
        }

        return new GeoJSON.Text.Feature.Feature(new Point(new Position(midLat, midLon)))
        {
            Properties =
            {
                { "STATIONID", mainStation.ID.ToString() },
                { "STATIONNAME", mainStation.Name },
                { "TYPE", "station" },
                { "LINEID", lineID.ToString() },
                { "STATIONRADIUS1", stationRadius1.ToString() },
                { "STATIONRADIUS2", stationRadius2.ToString() }
            }
        };
    }

    /// <summary>
    /// For each way with both stations set, each known line through it gets the shortest path
    /// between them over that line's pairs. Otherwise the pairs of the way's lines are chained as
    /// ordinary line features. Returns empty when distinctColors is null or empty.
    /// </summary>
    public static IEnumerable<GeoJSON.Text.Feature.Feature> GetLineFeaturesAcrossAsync(
        IList<ITransportWay> ways, 
        IReadOnlyDictionary<int, ITransportLine> lines, 
        IReadOnlyList<ITransportPairWithLine> pairs,
        IReadOnlyDictionary<int, LabelParameters> pairsLabels,
        IReadOnlyDictionary<int, string> colors,
        IReadOnlyDictionary<string, int> distinctColors)
    {
        var result = new List<GeoJSON.Text.Feature.Feature>();

        if (!distinctColors?.Any() ?? true)
        {
            return result;
        }

        foreach (var way in ways)
        {
            // The way reports the ids of lines across it for its B station; the result is used in
            // both branches.
            var wayLineIDs = way.GetLinesAcrossIDsWithStation(way.StationB, true);

            if (way.StationA != null && way.StationB != null)
            {
                foreach (var wayLineID in wayLineIDs)
                {
                    var lineID = wayLineID;

                    // A line id missing from lines yields a null value and is skipped.
                    var line = lines.FirstOrDefault(x => x.Key == lineID).Value;

                    if (line != null)
                    {
                        // Collects this line's pairs once each; Contains is a linear scan.
                        var lst = new List<ITransportPairWithLine>();

                        foreach (var pair in pairs)
                        {
                            if (lst.Contains(pair))
                            {
                                continue;
                            }

                            if (pair.LineID == lineID)
                            {
                                lst.Add(pair);
                            }
                        }

                        var pathLats = new List<double>();
                        var pathLons = new List<double>();

                        // Any failure while finding the path, mapping its stations or looking up
                        // colours is written to the console, and only this line's feature is
                        // skipped.
                        try
                        {
                            var style = string.Empty;

                            // Solve roots the graph at StationA; invoking the function with
                            // StationB's id gives the station ids along the path.
                            var path = Solve(lst, way).Invoke(way.StationB.ID).ToArray();

                            // Maps each station id to its coordinates from the first pair that
                            // mentions it. Every path station must appear here or the lookup
                            // throws and the line is skipped.
                            var dict = new Dictionary<long, Tuple<double, double>>();

                            foreach (var item in lst)
                            {
                                // A line id of -1 is replaced by the line id of the first pair.
                                if (lineID == -1)
                                {
                                    lineID = item.LineID;
                                }

                                if (!dict.ContainsKey(item.StationIDA))
                                {
                                    dict.Add(item.StationIDA, Tuple.Create(item.LatA, item.LonA));
                                }

                                if (!dict.ContainsKey(item.StationIDB))
                                {
                                    dict.Add(item.StationIDB, Tuple.Create(item.LatB, item.LonB));
                                }
                            }

                            foreach (var item in path)
                            {
                                pathLons.Add(dict[item].Item2);
                                pathLats.Add(dict[item].Item1);
                            }

                            // Unlike GetLineStyle, funicular and cable car fall to st-m here.
                            switch (line.TransportType)
                            {
                                case TransportType.Bus:
                                    style = "st-b";
                                    break;

                                case TransportType.Tram:
                                case TransportType.Train:
                                    style = "st-r";
                                    break;

                                case TransportType.Ferry:
                                case TransportType.River:
                                    style = "st-w";
                                    break;

                                default:
                                    style = "st-m";
                                    break;
                            }

                            var lineFeature = GetLineStringFeature(pathLons.ToArray(),
                                pathLats.ToArray());
                            
                            lineFeature.Properties.Add("LINEID", lineID.ToString() + "ACROSS");
                            lineFeature.Properties.Add("STYLE", style);
                            lineFeature.Properties.Add("TYPE", "line");
                            lineFeature.Properties.Add("COLORID", distinctColors[colors[lineID]]);

                            result.Add(lineFeature);
                        }
                        catch (Exception w)
                        {
                            Console.WriteLine(w.Message);
                        }
                    }
                }
            }
            else
            {
                // Without both stations, pairs of any line the way reports are gathered once each
                // and chained using pairsLabels.
                var list = new List<ITransportPairWithLine>();

                for (var i = 0; i < pairs.Count; i++)
                {
                    if (list.Contains(pairs[i]))
                    {
                        continue;
                    }

                    if (wayLineIDs.Contains(pairs[i].LineID))
                    {
                        list.Add(pairs[i]);
                    }
                }

                result.AddRange(GetLineFeaturesFromPairs(list.ToArray(), colors, pairsLabels, distinctColors));
            }
        }

        return result;
    }

    /// <summary>
    /// Builds a graph with one vertex per distinct station id and one edge per pair, and returns
    /// Graph's shortest-path function from way.StationA. Every pair must be a TransportPairWithLine
    /// because the loop casts to that type, and way.StationA must be set.
    /// </summary>
    public static Func<long, IEnumerable<long>> Solve(IList<ITransportPairWithLine> pairs, ITransportWay way)
    {
        List<long> list = new List<long>() { };

        foreach (TransportPairWithLine item in pairs)
        {
            if (!list.Contains(item.StationIDA))
            {
                list.Add(item.StationIDA);
            }

            if (!list.Contains(item.StationIDB))
            {
                list.Add(item.StationIDB);
            }
        }

        var vertices = list.ToArray();
        // Edge i comes from pair i, in the pairs' order, duplicates included.
        Tuple<long, long>[] edges = new Tuple<long, long>[pairs.Count];

        for (int i = 0; i < pairs.Count; i++)
        {
            edges[i] = Tuple.Create(pairs[i].StationIDA, pairs[i].StationIDB);
        }

        Graph<long> graph = new Graph<long>(vertices, edges);

        var startVertex = way.StationA.ID;

        return graph.ShortestPathFunction(graph, startVertex);
    }
}
