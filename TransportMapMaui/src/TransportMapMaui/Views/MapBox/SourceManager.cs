/*
 * Keeps the Mapbox view's GeoJSON sources and style images in step with the app's feature data.
 * AddEmptyDataSources registers a fixed set of empty sources by id. Each Update method then looks
 * up its id in Mapbox.Sources and, only if the id is present, serializes the given features into a
 * FeatureCollection and hands a fresh source with that id to the view on the main thread. Update
 * calls made before the sources are registered therefore do nothing. AddStaticImages replaces the
 * whole image list while AddGeneratedImages appends to it, so static images must be set first or
 * they would discard generated ones.
 */
using GeoJSON.Text.Feature;
using GeoJSON.Text.Geometry;
using Localization;
using MapboxMaui;
using MapboxMaui.Styles;
using Microsoft.Maui.ApplicationModel;
using SkiaSharp;
using System.Text.Json;

namespace TransportMapMaui.Views.MapBox;
public class SourceManager
{
    /// <summary>
    /// Name under which AddStaticImages registers the footprint drawable; public so other code can
    /// refer to the same image name.
    /// </summary>
    public const string USER_TRACK_ICON_NAME = "user_track_icon";

    /// <summary>
    /// Set once by the constructor; every source and image change goes through this view.
    /// </summary>
    protected IMapboxView Mapbox { get; set; }

    public SourceManager(IMapboxView mapbox)
    {
        Mapbox = mapbox;
    }

    public void UpdateBorderLineDataSource(Feature borderLine)
    {
        // Unlike the other single-feature updates, a null border line is skipped here, so the
        // previous border stays on the map instead of being cleared.
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-map-border")) == null || borderLine == null)
        {
            return;
        }

        UpdateDataSource([borderLine], "s-map-border");
    }

    public void UpdateLinesDataSource(IEnumerable<Feature> lines)
    {
        // If Mapbox.Sources is null the null-conditional yields null, so this returns early just
        // like a missing id.
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-lines")) == null)
        {
            return;
        }

        UpdateDataSource(lines, "s-lines");
    }

    public void UpdateUserLocationSource(Feature userLocationFeature)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-user-location")) == null)
        {
            return;
        }

        // A null feature becomes a one-item array that UpdateDataSource filters to empty, which
        // clears the user location from its source.
        UpdateDataSource([userLocationFeature], "s-user-location");
    }

    public void UpdateUserTrackDataSource(Feature userTrackFeature)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-user-track")) == null)
        {
            return;
        }

        UpdateDataSource([userTrackFeature], "s-user-track");
    }

    public void UpdateStationDataSource(IEnumerable<Feature> stations)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-stations")) == null)
        {
            return;
        }

        UpdateDataSource(stations, "s-stations");
    }

    public void UpdateStationAcrossDataSource(IEnumerable<Feature> stationsAcross)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-sd-stations-selected")) == null)
        {
            return;
        }

        UpdateDataSource(stationsAcross, "s-sd-stations-selected");
    }

    public void UpdateStationSecondaryDataSource(IEnumerable<Feature> stationsSecondary)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-stations-sec")) == null)
        {
            return;
        }

        UpdateDataSource(stationsSecondary, "s-stations-sec");
    }

    public void UpdateStationConnectionsDataSource(IEnumerable<Feature> stationsConnections)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-stations-cons")) == null)
        {
            return;
        }

        UpdateDataSource(stationsConnections, "s-stations-cons");
    }

    public void UpdateHighlightedLinesDataSource(IEnumerable<Feature> highlightedLines)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-line-sel")) == null)
        {
            return;
        }

        UpdateDataSource(highlightedLines, "s-line-sel");
    }

    public void UpdateLinesAcrossDataSource(IEnumerable<Feature> linesAcross)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-sd-lines-hl")) == null)
        {
            return;
        }

        UpdateDataSource(linesAcross, "s-sd-lines-hl");
    }

    public void UpdateHighlightedStationsDataSource(IEnumerable<Feature> highlightedStations)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-line-stations-sel")) == null)
        {
            return;
        }

        UpdateDataSource(highlightedStations, "s-line-stations-sel");
    }

    public void UpdateSelectedStationDataSource(Feature selectedStation)
    {
        if (Mapbox.Sources?.FirstOrDefault(s => s.Id.Equals("s-station-sel")) == null)
        {
            return;
        }

        // Passing null clears the selected-station source, since the null entry is filtered out
        // before serialization.
        UpdateDataSource([selectedStation], "s-station-sel");
    }

    protected void UpdateDataSource(IEnumerable<Feature> features, string sourceId)
    {
        // A null sequence or a null feature, as when a selection is cleared, leaves an empty
        // FeatureCollection, which clears the source instead of leaving stale features on the map.
        var featuresList = features?.Where(f => f != null).ToList() ?? [];
        // The source data is sent as raw GeoJSON text, so the features are serialized here rather
        // than passed as objects.
        var json = JsonSerializer.Serialize(new FeatureCollection(featuresList));

        // The new source carries the same id as the registered one; the only link between the two
        // is this id string.
        var dataSource = new GeoJSONSource(sourceId)
        {
            Data = new RawGeoJSONObject(json)
        };

        // Queued to the main thread, so the map changes only after this method has returned, and
        // later calls are applied in the order they were queued.
        MainThread.BeginInvokeOnMainThread(() => Mapbox.SetGeoJSONSource(dataSource));
    }

    public void AddStaticImages()
    {
        // Assigns a new list, discarding any images set earlier. Each entry pairs the name that
        // layers use with a drawable resource name, a white and a black variant for each of eight
        // transport icons.
        Mapbox.Images =
        [
            new ResolvedImage("1_white", "ic_transport_1_white_24dp"),
            new ResolvedImage("1_black", "ic_transport_1_black_24dp"),
            new ResolvedImage("2_white", "ic_transport_2_white_24dp"),
            new ResolvedImage("2_black", "ic_transport_2_black_24dp"),
            new ResolvedImage("3_white", "ic_transport_3_white_24dp"),
            new ResolvedImage("3_black", "ic_transport_3_black_24dp"),
            new ResolvedImage("4_white", "ic_transport_4_white_24dp"),
            new ResolvedImage("4_black", "ic_transport_4_black_24dp"),
            new ResolvedImage("5_white", "ic_transport_5_white_24dp"),
            new ResolvedImage("5_black", "ic_transport_5_black_24dp"),
            new ResolvedImage("6_white", "ic_transport_6_white_24dp"),
            new ResolvedImage("6_black", "ic_transport_6_black_24dp"),
            new ResolvedImage("7_white", "ic_transport_7_white_24dp"),
            new ResolvedImage("7_black", "ic_transport_7_black_24dp"),
            new ResolvedImage("8_white", "ic_transport_8_white_24dp"),
            new ResolvedImage("8_black", "ic_transport_8_black_24dp"),
            new ResolvedImage(USER_TRACK_ICON_NAME, "ic_footprint"),
        ];
    }

    public void AddGeneratedImages(IReadOnlyDictionary<string, SKBitmap> imagePlates, bool isLinePlate = false)
    {
        // A null dictionary is ignored and the current images are kept.
        if (imagePlates == null)
        {
            return;
        }

        // Copies the current images so they stay; if none are set yet, the list starts empty.
        var resolvedImages = Mapbox.Images?.ToList() ?? new List<ResolvedImage>();

        if (isLinePlate)
        {
            // Line plates get a "LABELID" prefix, so key "12" is registered as "LABELID12" and
            // cannot clash with a station plate keyed "12".
            resolvedImages.AddRange(imagePlates.Select(kvp =>
                new ResolvedImage("LABELID" + kvp.Key, kvp.Value)));
        }
        else
        {
            resolvedImages.AddRange(imagePlates.Select(kvp =>
                new ResolvedImage(kvp.Key, kvp.Value)));
        }

        // Assigns the whole list back rather than changing the existing one in place.
        Mapbox.Images = resolvedImages;
    }

    public void AddEmptyDataSources()
    {
        // Registers thirteen empty sources and replaces any sources set before.
        // "s-line-stations-sec-sel" has no Update method in this class.
        Mapbox.Sources =
            [
                new GeoJSONSource("s-map-border"),
                new GeoJSONSource("s-lines"),
                new GeoJSONSource("s-sd-lines-hl"),
                new GeoJSONSource("s-line-sel"),
                new GeoJSONSource("s-stations-cons"),
                new GeoJSONSource("s-stations-sec"),
                new GeoJSONSource("s-sd-stations-selected"),
                new GeoJSONSource("s-stations"),
                new GeoJSONSource("s-line-stations-sel"),
                new GeoJSONSource("s-line-stations-sec-sel"),
                new GeoJSONSource("s-station-sel"),
                new GeoJSONSource("s-user-location"),
                new GeoJSONSource("s-user-track")
            ];
    }
}
