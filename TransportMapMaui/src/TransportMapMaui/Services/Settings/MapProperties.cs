/*
 * Holds the app's fixed map settings in one static class: app id, start position and zoom, store
 * links, map access token, product id, zoom limits, fade and timing values, and string ids for
 * feature properties, feature types, sources, styles and layers. Every member except MapBounds is
 * a const, and MapBounds parses map_bounds each time it is read. The id values show a naming
 * scheme: "s-" for sources, "st-" for styles and "l-" for layers, with "-hl" and "-sel" marking
 * many ACROSS and SELECTED variants. Editing a value changes the id that every caller receives.
 */
namespace TransportMapMaui.Services.Settings
{
    /// <summary>
    /// Const values are copied into the code that uses them when that code is compiled, so callers
    /// in another assembly keep the old value until they are rebuilt.
    /// </summary>
    public static class MapProperties
    {
        public const int APP_ID = 34;

        /// <summary>
        /// This start position holds the same coordinates as map_center_lat and map_center_lng
        /// below, stored as float instead of double, and the start zoom of 10 equals MIN_ZOOM.
        /// </summary>
        public const float MAP_START_LAT = 53.56f;
        public const float MAP_START_LON = 10.0f;
        public const float MAP_START_ZOOM = 10;

        public const string app_uri_droid = "https://play.google.com/store/apps/details?id=YOUR_ANDROID_APP_ID";
        public const string app_uri_ios = "https://itunes.apple.com/us/app/idYOUR_IOS_APP_ID"; 

        // HH
        public const string access_token = "YOUR_MAPBOX_ACCESS_TOKEN";

        public const double map_center_lat = 53.56;
        public const double map_center_lng = 10.0;
        /// <summary>
        /// MapBounds reads these six semicolon-separated integers by position, so their order
        /// matters. Fewer than six values makes the getter throw IndexOutOfRangeException, and a
        /// non-numeric entry makes double.Parse throw FormatException.
        /// </summary>
        public const string map_bounds = "10;16;5365;990;5345;1013";

        /// <summary>
        /// map_bounds read: the zooms, then north, west, south and east in degrees (stored times 100).
        /// </summary>
        public static (double MinZoom, double MaxZoom, double North, double West, double South, double East) MapBounds
        {
            get
            {
                // Split and parse run again on every read, and no result is cached. double.Parse
                // follows the current culture, but every stored entry is a plain integer, so no
                // decimal separator is involved.
                var v = map_bounds.Split(';').Select(double.Parse).ToArray();
                // The two zooms pass through unchanged, and the four coordinates are divided by
                // 100. The current string gives MinZoom 10, MaxZoom 16, North 53.65, West 9.9,
                // South 53.45 and East 10.13, so 5365 becomes 53.65.
                return (v[0], v[1], v[2] / 100, v[3] / 100, v[4] / 100, v[5] / 100);
            }
        }

        // HH
        public const string product_id = "net.selsalin.transportmap.hamburg.adsfree";

        public const string MAP_SIZE = "80";
        public const string MAPBOX_STYLE = "DARK";

        /// <summary>
        /// The zoom levels rise as MIN_ZOOM 10, RAIL_ZOOM_LEVEL 11, BUS_ZOOM_LEVEL 14 (equal to
        /// MAX_CLUSTER_ZOOM) and MAX_ZOOM 16. MIN_ZOOM and MAX_ZOOM also equal the two zooms stored
        /// in map_bounds, so keeping them equal means editing both places.
        /// </summary>
        public const int MIN_ZOOM = 10;
        public const int MAX_CLUSTER_ZOOM = 14;
        public const int MAX_ZOOM = 16;
        public const int BUS_ZOOM_LEVEL = 14;
        public const int RAIL_ZOOM_LEVEL = 11;

        /// <summary>
        /// This value is in milliseconds, so 2000 is two seconds.
        /// </summary>
        public const int ZOOM_TIME_MS = 2000;
        /// <summary>
        /// These values are fractions between 0 and 1, and faded stations at 0.3 stay a little more
        /// opaque than other faded items at 0.2.
        /// </summary>
        public const float DARKEN_COLOR = 0.4f;
        public const float FADED_OPACITY = 0.2f;
        public const float FADED_OPACITY_STATIONS = 0.3f;

        /// <summary>
        /// These keys are upper-case strings without separators, unlike the lower-case hyphenated
        /// ids further down, and every key differs from every other.
        /// </summary>
        public const string PROP_COLOR_ID = "COLORID";
        public const string PROP_FEATURE_TYPE = "TYPE";
        public const string PROP_ICON_NAME = "ICONNAME";
        public const string PROP_ICON_ANCHOR = "ICONANCH";
        public const string PROP_LINE_ID = "LINEID";
        public const string PROP_LINE_ID_SEC = "LINEIDSEC";
        public const string PROP_LINE_NAME = "LINENAME";
        public const string PROP_LINE_WIDTH_STYLE = "LINEWIDTHSTYLE";
        public const string PROP_LINES_ACROSS = "LINESACROSSID";
        public const string PROP_LINES_ACROSS_NAMES = "LINESACROSSNAMES";
        public const string PROP_LABEL_ID = "LABELID";
        public const string PROP_STATION_AB = "AB";
        public const string PROP_STATION_AB_COLOR = "ABCOLOR";
        public const string PROP_STATION_ID = "STATIONID";
        public const string PROP_STATION_NAME = "STATIONNAME";
        public const string PROP_STATION_RADIUS_1 = "STATIONRADIUS1";
        public const string PROP_STATION_RADIUS_2 = "STATIONRADIUS2";
        public const string PROP_STYLE = "STYLE";
        public const string PROP_ZOOM_ID = "ZOOMID";

        /// <summary>
        /// The three type values are lower case, and "current-location" is the only one with a
        /// hyphen.
        /// </summary>
        public const string FEATURE_TYPE_LINE = "line";
        public const string FEATURE_TYPE_STATION = "station";
        public const string FEATURE_TYPE_CURRENT_LOCATION = "current-location";

        /// <summary>
        /// Every source id starts with "s-". Both ACROSS sources also carry "sd", but
        /// "s-sd-lines-hl" ends in "-hl" while "s-sd-stations-selected" ends in "-selected".
        /// </summary>
        public const string SOURCE_ID_MAP_BORDER = "s-map-border";
        public const string SOURCE_LINE_SELECTED = "s-line-sel";
        public const string SOURCE_LINE_STATIONS_SELECTED = "s-line-stations-sel";
        public const string SOURCE_LINE_STATIONS_SECONDARY_SELECTED = "s-line-stations-sec-sel";
        public const string SOURCE_STATION_SELECTED = "s-station-sel";
        public const string SOURCE_LINES = "s-lines";
        public const string SOURCE_LINES_ACROSS = "s-sd-lines-hl";
        public const string SOURCE_STATION_CONNECTIONS = "s-stations-cons";
        public const string SOURCE_STATION_SECONDARY = "s-stations-sec";
        public const string SOURCE_STATIONS = "s-stations";
        public const string SOURCE_STATIONS_ACROSS = "s-sd-stations-selected";
        public const string SOURCE_USER_LOCATION = "s-user-location";
        public const string SOURCE_USER_TRACK = "s-user-track";


        /// <summary>
        /// Every style id starts with "st-", and the "-last" and "-transit" endings extend the
        /// metro and rail ids.
        /// </summary>
        public const string STYLE_DEFAULT = "st-default";
        public const string STYLE_BUS = "st-b";
        public const string STYLE_FUNICABLE = "st-funicable";
        public const string STYLE_METRO = "st-m";
        public const string STYLE_METRO_LAST = "st-m-last";
        public const string STYLE_METRO_TRANSIT = "st-m-transit";
        public const string STYLE_LAST = "st-last";
        public const string STYLE_RAIL = "st-r";
        public const string STYLE_RAIL_LAST = "st-r-last";
        public const string STYLE_SECONDARY = "st-sec";
        public const string STYLE_WATER = "st-w";

        /// <summary>
        /// These zoom styles are just the numbers 11 to 16 as strings, and they match the numeric
        /// endings of the line label layer ids below.
        /// </summary>
        public const string STYLE_ZOOM_11 = "11";
        public const string STYLE_ZOOM_12 = "12";
        public const string STYLE_ZOOM_13 = "13";
        public const string STYLE_ZOOM_14 = "14";
        public const string STYLE_ZOOM_15 = "15";
        public const string STYLE_ZOOM_16 = "16";

        /// <summary>
        /// Every layer id starts with "l-". Bus and rail each have a separate "-dash" line layer
        /// next to their plain one.
        /// </summary>
        public const string LAYER_ID_MAP_BORDER = "l-map-border";
        public const string LAYER_LINE_BUS = "l-line-b";
        public const string LAYER_LINE_BUS_DASH = "l-line-b-dash";
        public const string LAYER_LINE_FUNICABLE = "l-line-funicable";
        public const string LAYER_LINE_METRO = "l-line-m";
        public const string LAYER_LINE_RAIL = "l-line-r";
        public const string LAYER_LINE_RAIL_DASH = "l-line-r-dash";
        public const string LAYER_LINE_WATER = "l-line-w";

        /// <summary>
        /// The zoom-11 label id has no numeric ending, while the ids for zooms 12 to 16 end in
        /// their zoom.
        /// </summary>
        public const string LAYER_LINE_LABEL_11 = "l-line-label";
        public const string LAYER_LINE_LABEL_12 = "l-line-label-12";
        public const string LAYER_LINE_LABEL_13 = "l-line-label-13";
        public const string LAYER_LINE_LABEL_14 = "l-line-label-14";
        public const string LAYER_LINE_LABEL_15 = "l-line-label-15";
        public const string LAYER_LINE_LABEL_16 = "l-line-label-16";

        /// <summary>
        /// Each ACROSS label id is the matching id above plus "-hl", so "l-line-label-12" becomes
        /// "l-line-label-12-hl".
        /// </summary>
        public const string LAYER_LINE_LABEL_11_ACROSS = "l-line-label-hl";
        public const string LAYER_LINE_LABEL_12_ACROSS = "l-line-label-12-hl";
        public const string LAYER_LINE_LABEL_13_ACROSS = "l-line-label-13-hl";
        public const string LAYER_LINE_LABEL_14_ACROSS = "l-line-label-14-hl";
        public const string LAYER_LINE_LABEL_15_ACROSS = "l-line-label-15-hl";
        public const string LAYER_LINE_LABEL_16_ACROSS = "l-line-label-16-hl";

        /// <summary>
        /// These selected label ids end in "-selected", not in the "-sel" that the other SELECTED
        /// layer ids use.
        /// </summary>
        public const string LAYER_LINE_LABEL_11_SELECTED = "l-line-label-selected";
        public const string LAYER_LINE_LABEL_12_SELECTED = "l-line-label-12-selected";
        public const string LAYER_LINE_LABEL_13_SELECTED = "l-line-label-13-selected";
        public const string LAYER_LINE_LABEL_14_SELECTED = "l-line-label-14-selected";
        public const string LAYER_LINE_LABEL_15_SELECTED = "l-line-label-15-selected";
        public const string LAYER_LINE_LABEL_16_SELECTED = "l-line-label-16-selected";

        /// <summary>
        /// The bus station icon id differs from LAYER_ICON_STATION only by its "b-" part, and the
        /// secondary icon ids add "-sec" and then "-sec-sel".
        /// </summary>
        public const string LAYER_ICON_STATION = "l-i-station-r";
        public const string LAYER_BUS_ICON_STATION = "l-b-i-station-r";
        public const string LAYER_ICON_STATION_SECONDARY = "l-i-station-r-sec";
        public const string LAYER_ICON_STATION_SECONDARY_SELECTED = "l-i-station-r-sec-sel";
        public const string LAYER_LABEL_STATION_BUS = "l-label-station-b";
        public const string LAYER_LABEL_STATION_FUNICABLE = "l-label-station-funicable";
        public const string LAYER_LABEL_STATION_METRO = "l-label-station-m";
        public const string LAYER_LABEL_STATION_METRO_LAST = "l-label-station-m-last";
        public const string LAYER_LABEL_STATION_METRO_TRANSIT = "l-label-station-m-transit";
        public const string LAYER_LABEL_STATION_RAIL = "l-label-station-r";
        public const string LAYER_LABEL_STATION_RAIL_LAST = "l-label-station-r-last";
        public const string LAYER_STATION_BUS = "l-station-b";
        public const string LAYER_STATION_FUNICABLE = "l-station-funicable";
        public const string LAYER_STATION_METRO = "l-station-m";
        public const string LAYER_STATION_METRO_LAST = "l-station-m-last";
        public const string LAYER_STATION_METRO_TRANSIT = "l-station-m-transit";
        public const string LAYER_STATION_METRO_TRANSIT_2 = "l-station-m-transit-2";
        public const string LAYER_STATION_RAIL = "l-station-r";
        public const string LAYER_STATION_RAIL_LAST = "l-station-r-last";
        public const string LAYER_STATION_WATER = "l-station-w";

        /// <summary>
        /// Each line layer id in this group is its base id above plus "-hl". LAYER_LABEL_STATION_AB
        /// has no such ending, and LAYER_STATION_ACROSS and LAYER_LABEL_STATION_ACROSS have no base
        /// id of their own.
        /// </summary>
        public const string LAYER_LINE_BUS_ACROSS = "l-line-b-hl";
        public const string LAYER_LINE_BUS_DASH_ACROSS = "l-line-b-dash-hl";
        public const string LAYER_LINE_FUNICABLE_ACROSS = "l-line-funicable-hl";
        public const string LAYER_LINE_METRO_ACROSS = "l-line-m-hl";
        public const string LAYER_LINE_RAIL_ACROSS = "l-line-r-hl";
        public const string LAYER_LINE_RAIL_DASH_ACROSS = "l-line-r-dash-hl";
        public const string LAYER_LINE_WATER_ACROSS = "l-line-w-hl";
        public const string LAYER_STATION_ACROSS = "l-station-hl";
        public const string LAYER_LABEL_STATION_AB = "l-label-station-ab";
        public const string LAYER_LABEL_STATION_ACROSS = "l-label-station-hl";
        public const string LAYER_LABEL_STATION_METRO_LAST_ACROSS = "l-label-station-m-last-hl";
        public const string LAYER_LABEL_STATION_RAIL_LAST_ACROSS = "l-label-station-r-last-hl";

        /// <summary>
        /// Every SELECTED id in this group except LAYER_STATION_SELECTED is its base id plus
        /// "-sel", so "l-station-m-transit-2" becomes "l-station-m-transit-2-sel".
        /// LAYER_STATION_SELECTED has no "l-station" base id.
        /// </summary>
        public const string LAYER_LINE_BUS_SELECTED = "l-line-b-sel";
        public const string LAYER_LINE_BUS_DASH_SELECTED = "l-line-b-dash-sel";
        public const string LAYER_LINE_FUNICABLE_SELECTED = "l-line-funicable-sel";
        public const string LAYER_LINE_METRO_SELECTED = "l-line-m-sel";
        public const string LAYER_LINE_RAIL_SELECTED = "l-line-r-sel";
        public const string LAYER_LINE_RAIL_DASH_SELECTED = "l-line-r-dash-sel";
        public const string LAYER_LINE_WATER_SELECTED = "l-line-w-sel";
        public const string LAYER_ICON_STATION_SELECTED = "l-i-station-r-sel";
        public const string LAYER_LABEL_STATION_BUS_SELECTED = "l-label-station-b-sel";
        public const string LAYER_LABEL_STATION_FUNICABLE_SELECTED = "l-label-station-funicable-sel";
        public const string LAYER_LABEL_STATION_METRO_SELECTED = "l-label-station-m-sel";
        public const string LAYER_LABEL_STATION_METRO_LAST_SELECTED = "l-label-station-m-last-sel";
        public const string LAYER_LABEL_STATION_METRO_TRANSIT_SELECTED = "l-label-station-m-transit-sel";
        public const string LAYER_LABEL_STATION_RAIL_SELECTED = "l-label-station-r-sel";
        public const string LAYER_LABEL_STATION_RAIL_LAST_SELECTED = "l-label-station-r-last-sel";
        public const string LAYER_STATION_BUS_SELECTED = "l-station-b-sel";
        public const string LAYER_STATION_FUNICABLE_SELECTED = "l-station-funicable-sel";
        public const string LAYER_STATION_METRO_SELECTED = "l-station-m-sel";
        public const string LAYER_STATION_METRO_LAST_SELECTED = "l-station-m-last-sel";
        public const string LAYER_STATION_METRO_TRANSIT_SELECTED = "l-station-m-transit-sel";
        public const string LAYER_STATION_METRO_TRANSIT_2_SELECTED = "l-station-m-transit-2-sel";
        public const string LAYER_STATION_RAIL_SELECTED = "l-station-r-sel";
        public const string LAYER_STATION_RAIL_LAST_SELECTED = "l-station-r-last-sel";
        public const string LAYER_STATION_WATER_SELECTED = "l-station-w-sel";
        public const string LAYER_STATION_SELECTED = "l-station-sel";

        /// <summary>
        /// The selected secondary id follows the same "-sel" pattern, appended after "-sec".
        /// </summary>
        public const string LAYER_STATION_CONNECTIONS = "l-station-cons";
        public const string LAYER_STATION_SECONDARY = "l-station-sec";
        public const string LAYER_STATION_SECONDARY_SELECTED = "l-station-sec-sel";

        /// <summary>
        /// The user location layer id ends in "-custom", unlike its source id "s-user-location",
        /// and the track ids match apart from their prefixes.
        /// </summary>
        public const string LAYER_USER_LOCATION = "l-user-location-custom";
        public const string LAYER_USER_TRACK = "l-user-track";
    }
}
