/*
 * Builds the Mapbox style layers for a transport map from a fixed table of layer parameters, and
 * pushes them to an IMapboxView along with later opacity and visibility changes. Each public
 * operation looks entries up in LayerParameters by layer id and builds a fresh layer object
 * through GetLayerFromParameters, whose switch picks a circle, line or symbol builder and that
 * id's styling arguments. Those builders share two mutable parameter arrays. One pairs color ids
 * with colors and has its last fallback slot rewritten before each color is set. The other pairs
 * image names with image ids and is filled by AddImages. Symbol layers receive the image array and
 * the user-track layer reads Mapbox.Images directly, so images should be loaded, and AddImages
 * called, before layers are built.
 */
using System.Linq.Expressions;
using CommunityToolkit.Mvvm.ComponentModel;
using MapboxMaui;
using MapboxMaui.Expressions;
using MapboxMaui.Styles;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.ApplicationModel;
using TransportMapMaui.Extensions;
using TransportMapMaui.Utils;
using TransportMapMaui.Services.Settings;
using System.Linq;
using Application = Microsoft.Maui.Controls.Application;

namespace TransportMapMaui.Views.MapBox
{
    /// <summary>
    /// Keeps no layer objects between calls. Every operation builds new MapboxLayer instances from
    /// LayerParameters, so the view receives complete layer objects whose colors come from the app
    /// theme and the shared color array as they stand at that moment.
    /// </summary>
    public class LayerManager
    {
        /// <summary>
        /// Color lookup arguments, 2·n+2 long for n distinct colors. Slot 0 holds the COLORID
        /// property getter, the middle holds id/color pairs, and the last slot is a fallback color
        /// that ChangeDefColor overwrites before a builder sets a color. Every builder passes it by
        /// ref to the color extension methods.
        /// </summary>
        protected object[] distinctColorsParameterArray;
        /// <summary>
        /// Image lookup arguments built by AddImages: slot 0 is left null, then name/id pairs
        /// follow, then an empty string in the last slot. It stays null until AddImages runs with
        /// at least one image, and it is passed by ref into every symbol layer build.
        /// </summary>
        protected object[] imagesParameterArray;
        
        /// <summary>
        /// Each of the five direction tables has the same ten keys, the string names of
        /// Direction.LabelDirection values. GetSymbolLayer hands the tables to the extension
        /// methods together with a property name and a default direction. In this table NNW, NNE
        /// and NE share BottomLeft, NW alone takes BottomRight, EE and WW use the Left and Right
        /// side anchors, and the southern directions split between TopLeft and TopRight. A new
        /// direction has to be added to all five tables.
        /// </summary>
        private readonly Dictionary<string, object> textAnchors = new Dictionary<string, object>
        {
            { Direction.LabelDirection.NNW.ToString(), TextAnchor.BottomLeft },
            { Direction.LabelDirection.NNE.ToString(), TextAnchor.BottomLeft },
            { Direction.LabelDirection.NE.ToString(), TextAnchor.BottomLeft },
            { Direction.LabelDirection.EE.ToString(), TextAnchor.Left },
            { Direction.LabelDirection.SE.ToString(), TextAnchor.TopLeft },
            { Direction.LabelDirection.SSE.ToString(), TextAnchor.TopLeft },
            { Direction.LabelDirection.SSW.ToString(), TextAnchor.TopRight },
            { Direction.LabelDirection.SW.ToString(), TextAnchor.TopRight },
            { Direction.LabelDirection.WW.ToString(), TextAnchor.Right },
            { Direction.LabelDirection.NW.ToString(), TextAnchor.BottomRight },
        };

        /// <summary>
        /// Mirrors textAnchors entry for entry with IconAnchor values, so an icon and a text given
        /// the same direction use the same corner or edge.
        /// </summary>
        private readonly Dictionary<string, object> iconAnchors = new Dictionary<string, object>
        {
            { Direction.LabelDirection.NNW.ToString(), IconAnchor.BottomLeft },
            { Direction.LabelDirection.NNE.ToString(), IconAnchor.BottomLeft },
            { Direction.LabelDirection.NE.ToString(), IconAnchor.BottomLeft },
            { Direction.LabelDirection.EE.ToString(), IconAnchor.Left },
            { Direction.LabelDirection.SE.ToString(), IconAnchor.TopLeft },
            { Direction.LabelDirection.SSE.ToString(), IconAnchor.TopLeft },
            { Direction.LabelDirection.SSW.ToString(), IconAnchor.TopRight },
            { Direction.LabelDirection.SW.ToString(), IconAnchor.TopRight },
            { Direction.LabelDirection.WW.ToString(), IconAnchor.Right },
            { Direction.LabelDirection.NW.ToString(), IconAnchor.BottomRight },
        };

        /// <summary>
        /// Icon offsets per direction as {x, y}. NNW, NNE, NE and NW get y = -10, SE through SW get
        /// y = +10, and EE and WW shift horizontally by +14 and -14. In Mapbox screen coordinates a
        /// negative y moves upward.
        /// </summary>
        private readonly Dictionary<string, object> iconOffsets = new Dictionary<string, object>
        {
            { Direction.LabelDirection.NNW.ToString(), new[] { 0d, -10d } },
            { Direction.LabelDirection.NNE.ToString(), new[] { 0d, -10d } },
            { Direction.LabelDirection.NE.ToString(), new[] { 0d, -10d } },
            { Direction.LabelDirection.EE.ToString(), new[] { 14d, 0d } },
            { Direction.LabelDirection.SE.ToString(), new[] { 0d, 10d } },
            { Direction.LabelDirection.SSE.ToString(), new[] { 0d, 10d } },
            { Direction.LabelDirection.SSW.ToString(), new[] { 0d, 10d } },
            { Direction.LabelDirection.SW.ToString(), new[] { 0d, 10d } },
            { Direction.LabelDirection.WW.ToString(), new[] { -14d, 0d } },
            { Direction.LabelDirection.NW.ToString(), new[] { 0d, -10d } },
        };
        /// <summary>
        /// Same shape as iconOffsets with larger magnitudes, 16 vertically and 20 horizontally.
        /// GetSymbolLayer passes both tables together with its iconOffsetAccross flag.
        /// </summary>
        private readonly Dictionary<string, object> iconOffsetsAcross = new Dictionary<string, object>
        {
            { Direction.LabelDirection.NNW.ToString(), new[] { 0d, -16d } },
            { Direction.LabelDirection.NNE.ToString(), new[] { 0d, -16d } },
            { Direction.LabelDirection.NE.ToString(), new[] { 0d, -16d } },
            { Direction.LabelDirection.EE.ToString(), new[] { 20d, 0d } },
            { Direction.LabelDirection.SE.ToString(), new[] { 0d, 16d } },
            { Direction.LabelDirection.SSE.ToString(), new[] { 0d, 16d } },
            { Direction.LabelDirection.SSW.ToString(), new[] { 0d, 16d } },
            { Direction.LabelDirection.SW.ToString(), new[] { 0d, 16d } },
            { Direction.LabelDirection.WW.ToString(), new[] { -20d, 0d } },
            { Direction.LabelDirection.NW.ToString(), new[] { 0d, -16d } },
        };
        /// <summary>
        /// Text offsets move only along x: +0.8 for the six directions from NNW round to SSE, and
        /// -0.8 for SSW, SW, WW and NW.
        /// </summary>
        private readonly Dictionary<string, object> textOffsets = new Dictionary<string, object>
        {
            { Direction.LabelDirection.NNW.ToString(), new[] { 0.8, 0d } },
            { Direction.LabelDirection.NNE.ToString(), new[] { 0.8, 0d } },
            { Direction.LabelDirection.NE.ToString(), new[] { 0.8, 0d } },
            { Direction.LabelDirection.EE.ToString(), new[] { 0.8, 0d } },
            { Direction.LabelDirection.SE.ToString(), new[] { 0.8, 0d } },
            { Direction.LabelDirection.SSE.ToString(), new[] { 0.8, 0d } },
            { Direction.LabelDirection.SSW.ToString(), new[] { -0.8, 0d } },
            { Direction.LabelDirection.SW.ToString(), new[] { -0.8, 0d } },
            { Direction.LabelDirection.WW.ToString(), new[] { -0.8, 0d } },
            { Direction.LabelDirection.NW.ToString(), new[] { -0.8, 0d } },
        };
        
        /// <summary>
        /// Justification splits the same way as textOffsets, so the directions shifted to +x are
        /// left-justified and those shifted to -x are right-justified.
        /// </summary>
        private readonly Dictionary<string, object> textJustifys = new Dictionary<string, object>
        {
            { Direction.LabelDirection.NNW.ToString(), TextJustify.Left },
            { Direction.LabelDirection.NNE.ToString(), TextJustify.Left },
            { Direction.LabelDirection.NE.ToString(), TextJustify.Left },
            { Direction.LabelDirection.EE.ToString(), TextJustify.Left },
            { Direction.LabelDirection.SE.ToString(), TextJustify.Left },
            { Direction.LabelDirection.SSE.ToString(), TextJustify.Left },
            { Direction.LabelDirection.SSW.ToString(), TextJustify.Right },
            { Direction.LabelDirection.SW.ToString(), TextJustify.Right },
            { Direction.LabelDirection.WW.ToString(), TextJustify.Right },
            { Direction.LabelDirection.NW.ToString(), TextJustify.Right },
        };

        /// <summary>
        /// Six-digit hex string parsed with Color.FromArgb for the fixed fill of l-station-sel,
        /// l-station-cons and l-user-location-custom.
        /// </summary>
        private const string HEX_STRONG_BLUE = "0288D1";

        
        /// <summary>
        /// Table of every layer this class knows. Each entry pairs a source ("s-…") with a layer id
        /// ("l-…"), an optional style key and an optional minimum zoom; many builders pass the
        /// style key as the filter value for the STYLE property. AddLayers keeps this order, so
        /// list position becomes the order of Mapbox.Layers. An id with no case in
        /// GetLayerFromParameters produces no layer in AddLayers, SetOpacity or
        /// ChangeLayerVisibility, but it still appears in GetAllLayerIds and counts in
        /// IsLayerVisible.
        /// </summary>
        protected List<ILayerParameters> LayerParameters { get; } = new List<ILayerParameters>
        {
            new LayerParameters("s-stations-cons", "l-station-cons", null, 13d),
            new LayerParameters("s-station-sel", "l-station-sel"),
            
            
            new LayerParameters("s-lines", "l-line-w", "st-w"),
            
            new LayerParameters("s-sd-lines-hl", "l-line-w-hl","st-w"),
            new LayerParameters("s-lines", "l-line-b", "st-b", MapProperties.BUS_ZOOM_LEVEL),
            new LayerParameters("s-lines", "l-line-b-dash", "st-b", MapProperties.BUS_ZOOM_LEVEL),
            new LayerParameters("s-sd-lines-hl", "l-line-b-hl","st-b"),
            new LayerParameters("s-sd-lines-hl", "l-line-b-dash-hl", "st-b"),
            
            new LayerParameters("s-lines", "l-line-r", "st-r", MapProperties.RAIL_ZOOM_LEVEL),
            new LayerParameters("s-lines", "l-line-r-dash", "st-r", MapProperties.RAIL_ZOOM_LEVEL),
            new LayerParameters("s-sd-lines-hl", "l-line-r-hl", "st-r"),
            new LayerParameters("s-sd-lines-hl", "l-line-r-dash-hl", "st-r"),
            
            new LayerParameters("s-lines", "l-line-funicable", "st-funicable"),
            new LayerParameters("s-sd-lines-hl", "l-line-funicable-hl", "st-funicable"),
            
            new LayerParameters("s-lines", "l-line-m", "st-m"),
            new LayerParameters("s-sd-lines-hl", "l-line-m-hl", "st-m"),
            
            new LayerParameters("s-lines", "l-line-label-16", "16", 16d),
            new LayerParameters("s-lines", "l-line-label-15", "15", 15d),
            new LayerParameters("s-lines", "l-line-label-14", "14", 14d),
            new LayerParameters("s-lines", "l-line-label-13", "13", 14d),
            new LayerParameters("s-lines", "l-line-label-12", "12", 14d),
            new LayerParameters("s-lines", "l-line-label", "11", 14d),
            
            new LayerParameters("s-stations", "l-station-w", "st-w", 11d),
            new LayerParameters("s-stations", "l-station-b", "st-b", MapProperties.BUS_ZOOM_LEVEL),
            new LayerParameters("s-stations", "l-station-funicable", "st-funicable"),
            new LayerParameters("s-stations", "l-station-r", "st-r", MapProperties.RAIL_ZOOM_LEVEL),
            new LayerParameters("s-stations", "l-station-r-last", "st-r-last", MapProperties.RAIL_ZOOM_LEVEL),
            new LayerParameters("s-stations", "l-station-m", "st-m"),
            new LayerParameters("s-stations", "l-station-m-transit", "st-m-transit"),
            new LayerParameters("s-stations", "l-station-m-transit-2", "st-m-transit"),
            new LayerParameters("s-stations", "l-station-m-last", "st-m-last"),
            
            new LayerParameters("s-stations-sec", "l-station-sec", null, 13d),
            
            new LayerParameters("s-line-sel", "l-line-b-sel", "st-b"),
            new LayerParameters("s-line-sel", "l-line-b-dash-sel", "st-b"),
            new LayerParameters("s-line-sel", "l-line-funicable-sel", "st-funicable"),
            new LayerParameters("s-line-sel", "l-line-m-sel", "st-m"),
            new LayerParameters("s-line-sel", "l-line-r-sel", "st-r"),
            new LayerParameters("s-line-sel", "l-line-r-dash-sel", "st-r"),
            new LayerParameters("s-line-sel", "l-line-w-sel","st-w"),
            
            new LayerParameters("s-stations", "l-i-station-r", null, 14d),
            new LayerParameters("s-stations", "l-b-i-station-r", "st-b", MapProperties.BUS_ZOOM_LEVEL),
            new LayerParameters("s-stations-sec", "l-i-station-r-sec", null, 13d),
            
            new LayerParameters("s-stations", "l-label-station-b", "st-b", MapProperties.BUS_ZOOM_LEVEL),
            new LayerParameters("s-stations", "l-label-station-funicable", "st-funicable", 12d),
            new LayerParameters("s-stations", "l-label-station-r", "st-r", 12d),
            new LayerParameters("s-stations", "l-label-station-m", "st-m", 11d),
            new LayerParameters("s-stations", "l-label-station-m-transit", "st-m-transit"),
            new LayerParameters("s-stations", "l-label-station-r-last", "st-r-last", MapProperties.RAIL_ZOOM_LEVEL),
            new LayerParameters("s-stations", "l-label-station-m-last", "st-m-last"),
            
            new LayerParameters("s-sd-lines-hl", "l-line-label-16-hl", "16", 16d),
            new LayerParameters("s-sd-lines-hl", "l-line-label-15-hl", "15", 15d),
            new LayerParameters("s-sd-lines-hl", "l-line-label-14-hl", "14", 14d),
            new LayerParameters("s-sd-lines-hl", "l-line-label-13-hl", "13", 13d),
            new LayerParameters("s-sd-lines-hl", "l-line-label-12-hl", "12", 12d),
            new LayerParameters("s-sd-lines-hl", "l-line-label-hl", "11", 11d),
            
            new LayerParameters("s-line-sel", "l-line-label-16-selected", "16", 16d),
            new LayerParameters("s-line-sel", "l-line-label-15-selected", "15", 15d),
            new LayerParameters("s-line-sel", "l-line-label-14-selected", "14", 14d),
            new LayerParameters("s-line-sel", "l-line-label-13-selected", "13", 13d),
            new LayerParameters("s-line-sel", "l-line-label-12-selected", "12", 12d),
            new LayerParameters("s-line-sel", "l-line-label-selected", "11", 11d),

            new LayerParameters("s-line-stations-sel", "l-station-w-sel", "st-w"),
            new LayerParameters("s-line-stations-sel", "l-station-b-sel", "st-b"),
            new LayerParameters("s-line-stations-sel", "l-station-funicable-sel", "st-funicable"),
            new LayerParameters("s-line-stations-sel", "l-station-r-sel", "st-r"),
            new LayerParameters("s-line-stations-sel", "l-station-r-last-sel", "st-r-last"),
            new LayerParameters("s-line-stations-sel", "l-station-m-sel", "st-m"),
            new LayerParameters("s-line-stations-sel", "l-station-m-transit-sel", "st-m-transit"),
            new LayerParameters("s-line-stations-sel", "l-station-m-transit-2-sel", "st-m-transit"),
            new LayerParameters("s-line-stations-sel", "l-station-m-last-sel", "st-m-last"),

            new LayerParameters("s-line-stations-sel", "l-label-station-b-sel", "st-b"),
            new LayerParameters("s-line-stations-sel", "l-label-station-funicable-sel", "st-funicable"),
            new LayerParameters("s-line-stations-sel", "l-label-station-r-sel", "st-r"),
            new LayerParameters("s-line-stations-sel", "l-label-station-m-sel", "st-m"),
            new LayerParameters("s-line-stations-sel", "l-label-station-m-transit-sel", "st-m-transit"),
            new LayerParameters("s-line-stations-sel", "l-label-station-r-last-sel", "st-r-last"),
            new LayerParameters("s-line-stations-sel", "l-label-station-m-last-sel", "st-m-last"),
            
            new LayerParameters("s-line-stations-sel", "l-i-station-r-sel", null, 14d),
            
            new LayerParameters("s-line-stations-sec-sel", "l-station-sec-sel", null, 13d),
            new LayerParameters("s-line-stations-sec-sel", "l-i-station-r-sec-sel", null, 14d),
            
            new LayerParameters("s-sd-stations-selected", "l-station-hl"),
            
            new LayerParameters("s-sd-stations-selected", "l-label-station-ab"),
            new LayerParameters("s-sd-stations-selected", "l-label-station-hl", "st-default"),
            new LayerParameters("s-sd-stations-selected", "l-label-station-r-last-hl", "st-r-last"),
            new LayerParameters("s-sd-stations-selected", "l-label-station-m-last-hl", "st-m-last"),
            
            new LayerParameters("s-user-location", "l-user-location-custom"),
            new LayerParameters("s-user-track", "l-user-track"),

            new LayerParameters("s-stations", "TEST_LAYER"),
            new LayerParameters("s-map-border", "l-map-border"),
        };

        /// <summary>
        /// The target view. Its Images feed AddImages and the user-track pattern, and its Layers
        /// property and Update…InExistingLayers methods receive every built layer.
        /// </summary>
        protected IMapboxView Mapbox { get; set; }
        
        /// <summary>
        /// Builds the color lookup once. The keys of distinctColors are hex color strings for
        /// Color.FromArgb and the values are the ids stored beside them. Example: for {"FF0000": 1,
        /// "00FF00": 2} the array has 2·2+2 = 6 slots: [COLORID getter, 1, red, 2, green,
        /// LightGrey].
        /// </summary>
        public LayerManager(IMapboxView mapbox, IReadOnlyDictionary<string, int> distinctColors)
        {
            Mapbox = mapbox;
            // The generator leaves index 0 and the last index empty, so the two lines below must
            // run before any builder uses the array.
            distinctColorsParameterArray = GenerateParameterArrayToGetColors(distinctColors);
            
            // Slot 0 reads each feature's COLORID property, the value the id/color pairs are
            // looked up by.
            distinctColorsParameterArray[0] = DslExpression.Get("COLORID");
            // Initial fallback color. ChangeDefColor replaces it whenever a builder passes a
            // non-null default, and that replacement then persists for later builds.
            distinctColorsParameterArray[distinctColorsParameterArray.Length - 1] = Colors.LightGrey;
        }

        /// <summary>
        /// Rebuilds imagesParameterArray from the view's current images, so it should be called
        /// again after Mapbox.Images changes. With a null or empty image list it returns without
        /// touching the array, and any earlier array, or null, stays in place.
        /// </summary>
        public void AddImages()
        {
            if (Mapbox.Images is null || !Mapbox.Images.Any())
            {
                return;
            }
            
            imagesParameterArray = GenerateParameterArrayToGetImages(Mapbox.Images);
            // The last slot, after the final name/id pair, becomes an empty string. Slot 0 is
            // still null when this method finishes.
            imagesParameterArray[imagesParameterArray.Length - 1] = "";
        }

        /// <summary>
        /// Reserves index 0 and the last index, then writes one pair per entry starting at index 1.
        /// For n entries the pairs fill indexes 1 to 2n and index 2n+1 is left for the caller. An
        /// empty dictionary gives a two-slot array with no pairs.
        /// </summary>
        protected static object[] GenerateParameterArrayToGetColors(IReadOnlyDictionary<string, int> distinctColors)
        {
            var parameterArray = new object[distinctColors.Count * 2 + 2];

            // Starts at 1 because the constructor fills index 0.
            var arrayIndex = 1;
            foreach (var color in distinctColors)
            {
                // The key string is parsed into a Color. The value, the id, goes first in each
                // pair and the color second.
                var c = Color.FromArgb(color.Key);
                
                parameterArray[arrayIndex] = color.Value;
                parameterArray[arrayIndex+1] = c;
                arrayIndex += 2;
            }
            
            return parameterArray;
        }
        
        /// <summary>
        /// Uses the same layout as the color array with (name, id) pairs. Example: images {Name
        /// "bus", Id "img1"} and {Name null, Id "img2"} give [null, "bus", "img1", "img2", "img2",
        /// null], and AddImages then sets the last slot to "".
        /// </summary>
        protected static object[] GenerateParameterArrayToGetImages(IEnumerable<ResolvedImage> images)
        {
            // Count() enumerates the images once to size the array, and the foreach enumerates
            // them a second time.
            var parameterArray = new object[images.Count() * 2 + 2];

            var arrayIndex = 1;
            
            foreach (var image in images)
            {
                // An image without a name uses its id as the key too, so every pair has a key as
                // long as the id is set.
                if (image.Name != null)
                {
                    parameterArray[arrayIndex] = image.Name;
                    parameterArray[arrayIndex+1] = image.Id;
                }
                else
                {
                    parameterArray[arrayIndex] = image.Id;
                    parameterArray[arrayIndex+1] = image.Id;
                }
                arrayIndex += 2;
            }
            
            return parameterArray;
        }

        /// <summary>
        /// Returns true when any table entry with this id has MinZoom at or below zoom. It looks
        /// only at the table, not at whether the layer was built or hidden by
        /// ChangeLayerVisibility. Example: l-station-w has MinZoom 11, so zoom 10.9 gives false and
        /// 11 gives true; an unknown id gives false.
        /// </summary>
        public bool IsLayerVisible(string layerID, double zoom)
        {
            if (LayerParameters.Any(layer => layer.LayerID == layerID && zoom >= layer.MinZoom))
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Returns null rather than an empty array when the table is empty. Otherwise it returns
        /// every id in table order, including ids that have no case in GetLayerFromParameters.
        /// </summary>
        public string[] GetAllLayerIds()
        {
            if (LayerParameters.Count() < 1)
            {
                return null;
            }

            return LayerParameters.Select(l => l.LayerID).ToArray();
        }

        /// <summary>
        /// Builds each named layer again from its parameters, applies the opacity to every opacity
        /// property of that layer, and sends the batch in one UpdateOpacityInExistingLayers call.
        /// Ids that are not in the table or have no builder case are skipped without notice. Layer
        /// types other than symbol, circle and line are still sent, unchanged. An empty input sends
        /// an empty array.
        /// </summary>
        public void SetOpacity(string[] layers, float opacity)
        {
            var mapLayers = new List<MapboxLayer>();
            for (var i = 0; i < layers.Length; i++)
            {
                // FirstOrDefault means only the first table entry with this id is used.
                var lp = LayerParameters.FirstOrDefault(l => l.LayerID.Equals(layers[i]));
                // A new layer is built here, so the objects that AddLayers assigned are not
                // modified. The rebuild also runs ChangeDefColor and reads the current theme
                // again.
                var layer = lp is not null ? GetLayerFromParameters(lp) : null;

                if (layer is not null)
                {
                    switch (layer)
                    {
                        // Symbol layers set both icon and text opacity, and circle layers set both
                        // fill and stroke, so each layer changes as a whole.
                        case SymbolLayer symbolLayer:
                            symbolLayer.IconOpacity = opacity;
                            symbolLayer.TextOpacity = opacity;
                            break;
                        case CircleLayer circleLayer:
                            circleLayer.CircleOpacity = opacity;
                            circleLayer.CircleStrokeOpacity = opacity;
                            break;
                        case LineLayer lineLayer:
                            lineLayer.LineOpacity = opacity;
                            break;
                    }
                    mapLayers.Add(layer);
                }
            }
            Mapbox.UpdateOpacityInExistingLayers(mapLayers.ToArray());
        }

        /// <summary>
        /// Only AddLayers sets this in the class; the protected setter lets derived classes reset
        /// it.
        /// </summary>
        public bool LayersAdded { get; protected set; }
        
        /// <summary>
        /// Builds every table entry in order, drops ids that produce no layer, and replaces the
        /// view's Layers with the result. The list is built on the calling thread, so theme reads
        /// and shared-array writes happen there before the UI work is posted.
        /// </summary>
        public void AddLayers()
        {
            var mapLayers = LayerParameters.Select(lp => GetLayerFromParameters(lp)).Where(l => l != null).ToList();
            // BeginInvokeOnMainThread only queues the assignment, so LayersAdded becomes true
            // before Mapbox.Layers may actually have changed.
            MainThread.BeginInvokeOnMainThread(() => Mapbox.Layers = mapLayers);
            LayersAdded = true;
        }

        /// <summary>
        /// Works like SetOpacity: it builds each named layer again, sets its Visibility to Visible
        /// or None, and sends the batch in one UpdateVisibilityInExistingLayers call. Unknown ids
        /// are skipped, and an empty input sends an empty array.
        /// </summary>
        public void ChangeLayerVisibility(string[] layers, bool isVisible)
        {
            var mapLayers = new List<MapboxLayer>();
            for (var i = 0; i < layers.Length; i++)
            {
                var lp = LayerParameters.FirstOrDefault(l => l.LayerID.Equals(layers[i]));
                var layer = lp is not null ? GetLayerFromParameters(lp) : null;

                if (layer is not null)
                {
                    layer.Visibility = isVisible ? MapboxMaui.Visibility.Visible : MapboxMaui.Visibility.None;
                    mapLayers.Add(layer);
                }
            }
            Mapbox.UpdateVisibilityInExistingLayers(mapLayers.ToArray());
        }
        
        /// <summary>
        /// Maps a layer id to a fully styled layer by choosing a builder and its arguments. Case
        /// labels are grouped so that ids listed together share one style and differ only in the
        /// source and minimum zoom of their table entries. Returns null for any id without a case,
        /// and for the user track when the view has no images.
        /// </summary>
        protected MapboxLayer GetLayerFromParameters(ILayerParameters lp)
        {
            switch (lp.LayerID)
            {
                // The only line style here with a fixed width and a fixed color, plus an explicit
                // 0.6 opacity. No STYLE filter is set.
                case "l-map-border":
                    var borderLayerDefColor = Colors.Blue;
                        
                    return GetLineLayer(lp,width: 4d,
                    widthValueType: ValueType.Fixed,
                    opacity: 0.6d,
                    lineCap: LineCap.Round,
                    lineJoin: LineJoin.Round,
                    lineColor: borderLayerDefColor,
                    colorValueType: ValueType.Fixed);
                // Selected station: a circle with opacity 0.7 (the first positional argument),
                // radius 10 and a 0.75 white stroke, with radius and stroke passed as
                // ValueType.Expr.
                case "l-station-sel":
                    var stationSelRadius = 10d;
                    return GetCircleLayer(lp, 0.7d,radius: stationSelRadius, 
                        radiusValueType: ValueType.Expr,
                        circleColor: Color.FromArgb(HEX_STRONG_BLUE), 
                        strokeColor:Colors.White,
                        strokeWidthValueType: ValueType.Expr,
                        strokeWidth: 0.75d);

                // Solid st-b lines: width 2 as an expression value, colored through the shared
                // color array with OrangeRed written as the fallback, and filtered by STYLE
                // against the entry's style key.
                case "l-line-b-sel":
                case "l-line-b":
                case "l-line-b-hl":
                    return GetLineLayer(lp, 2d, widthValueType: ValueType.Expr, lineCap: LineCap.Round, lineJoin: LineJoin.Round, defColor: Colors.OrangeRed, colorValueType: ValueType.Expr, propForFilter: "STYLE", filter: lp.StyleID);
                // Uses the solid st-b setup above at a width of 1.4.
                case "l-line-b-dash":
                case "l-line-b-dash-hl":
                case "l-line-b-dash-sel":
                    return GetLineLayer(lp, 1.4d, widthValueType: ValueType.Expr, lineCap: LineCap.Round, lineJoin: LineJoin.Round, defColor: Colors.OrangeRed, colorValueType: ValueType.Expr, propForFilter: "STYLE", filter: lp.StyleID);
                // Width 6 with a {1, 0.25} dash array and LightGray as the color fallback.
                case "l-line-funicable":
                case "l-line-funicable-hl":
                case "l-line-funicable-sel":
                    return GetLineLayer(lp, 6, widthValueType: ValueType.Expr, lineCap: LineCap.Round, lineJoin: LineJoin.Round, dashArray: new double[] { 1, 0.25 }, defColor: Colors.LightGray, colorValueType: ValueType.Expr, propForFilter: "STYLE", filter: lp.StyleID);
                // Width 7, the widest expression width in this switch, with LightGray as the color
                // fallback.
                case "l-line-m-sel":
                case "l-line-m":
                case "l-line-m-hl":
                    return GetLineLayer(lp, 7d, widthValueType: ValueType.Expr, lineCap: LineCap.Round, lineJoin: LineJoin.Round, defColor: Colors.LightGray, colorValueType: ValueType.Expr, propForFilter: "STYLE", filter: lp.StyleID);
                // Repeats the st-b line setup but falls back to White instead of OrangeRed.
                case "l-line-r-sel":
                case "l-line-r":
                case "l-line-r-hl":
                    return GetLineLayer(lp, 2d, widthValueType: ValueType.Expr, lineCap: LineCap.Round, lineJoin: LineJoin.Round, defColor: Colors.White, colorValueType: ValueType.Expr, propForFilter: "STYLE", filter: lp.StyleID);
                // Bypasses the color array: ValueType.Fixed with lineColor White, width 0.8,
                // square caps and a {4, 3.2} dash.
                case "l-line-r-dash":
                case "l-line-r-dash-hl":
                case "l-line-r-dash-sel":
                    return GetLineLayer(lp, 0.8, widthValueType: ValueType.Expr, dashArray: new []
                        {
                            4d, 3.2
                        },
                        lineCap: LineCap.Square,
                        lineJoin: LineJoin.Round,
                        lineColor: Colors.White, 
                        colorValueType: ValueType.Fixed,
                        propForFilter: "STYLE", 
                        filter: lp.StyleID);
                // Uses the same dash in a fixed LightSeaGreen. Its -sel and -hl variants below
                // take their color from the array with a LightGray fallback, so these three ids do
                // not share a style.
                case "l-line-w":
                    return GetLineLayer(lp, 0.8, widthValueType: ValueType.Expr, dashArray: new []
                        {
                            4d, 3.2
                        }, lineCap: LineCap.Square, lineJoin: LineJoin.Round, lineColor: Colors.LightSeaGreen, colorValueType: ValueType.Fixed, propForFilter: "STYLE", filter: lp.StyleID);
                case "l-line-w-sel":
                case "l-line-w-hl":
                    return GetLineLayer(lp, 0.8, widthValueType: ValueType.Expr, dashArray: new []
                        {
                            4d, 3.2
                        }, lineCap: LineCap.Square, lineJoin: LineJoin.Round, defColor: Colors.LightGray, colorValueType: ValueType.Expr, propForFilter: "STYLE", filter: lp.StyleID);
                // All eighteen line-label ids (plain, -hl and -selected at each zoom key) share
                // one symbol style: placed at the line center, icons kept upright, no icon or text
                // overlap, and LABELID as the icon image property. The numeric keys matter only
                // through each entry's MinZoom.
                case "l-line-label":
                case "l-line-label-12":
                case "l-line-label-13":
                case "l-line-label-14":
                case "l-line-label-15":
                case "l-line-label-16":
                case "l-line-label-hl":
                case "l-line-label-12-hl":
                case "l-line-label-13-hl":
                case "l-line-label-14-hl":
                case "l-line-label-15-hl":
                case "l-line-label-16-hl":
                case "l-line-label-selected":
                case "l-line-label-12-selected":
                case "l-line-label-13-selected":
                case "l-line-label-14-selected":
                case "l-line-label-15-selected":
                case "l-line-label-16-selected":
                    return GetSymbolLayer(lp, symbolPlacement: SymbolPlacement.LineCenter, iconAllowOverlap: false, iconKeepUpright: true, propIconImage: "LABELID", textAllowOverlap: false);
                // Both radius endpoints come from each feature: STATIONRADIUS1 and STATIONRADIUS2
                // are read and converted to numbers, and the radius runs exponentially between
                // them from zoom 13 to 16. maxZoom 16 hides the layer from zoom 16 up and the
                // table gives MinZoom 13, so it shows only between those zooms. The positional
                // 0.2, 0.02 and 2 are opacity, blur and radius.
                case "l-station-cons":
                    var circleLayerZoomRadius1 = DslExpression.ToNumber(DslExpression.Get("STATIONRADIUS1"));
                    var circleLayerZoomRadius2 = DslExpression.ToNumber(DslExpression.Get("STATIONRADIUS2"));
                    var circleLayerDefaultColor = Color.FromArgb(HEX_STRONG_BLUE);
                    return GetCircleLayer(lp, 0.2, 0.02, 2, exponentialRadius: true,
                        exponentialStartPoint: circleLayerZoomRadius1, exponentialeEndPoint: circleLayerZoomRadius2,
                        exponentialStartZoom: 13, exponentialEndZoom: 16,
                        radiusValueType: ValueType.Expr, circleColor: circleLayerDefaultColor, maxZoom: 16d);
                // Radius goes from 6 at zoom 10 to 10 at zoom 14, fill and stroke both fall back
                // to OrangeRed, and no STYLE filter is set.
                case "l-station-sec":
                case "l-station-sec-sel":
                    return GetCircleLayer(lp, startPoint: 6, endPoint: 10, startZoom: 10, endZoom: 14, radiusValueType: ValueType.Expr,
                        colorValueType: ValueType.Expr, defColor: Colors.OrangeRed, strokeColorValueType: ValueType.Expr, strokeDefColor: Colors.OrangeRed,
                        strokeWidthValueType: ValueType.Expr, strokeWidth: 0.4);
                // Like l-station-sec but from 8 to 12 over zooms 10 to 15, with LightGray
                // fallbacks and a 0.3 stroke width left at ValueType.Fixed.
                case "l-station-hl":
                    return GetCircleLayer(lp, startPoint: 8d, endPoint: 12, startZoom: 10, endZoom: 15,
                        radiusValueType: ValueType.Expr,
                        colorValueType: ValueType.Expr, strokeColorValueType: ValueType.Expr,
                        defColor: Colors.LightGray, strokeDefColor: Colors.LightGray, strokeWidth: 0.3);
                // Text comes from the AB property, uppercased and centered. Its color is the
                // ABCOLOR property expression rather than a color-array lookup. Unlike the
                // station-name labels, both overlap and ignore-placement are enabled.
                case "l-label-station-ab":
                {
                    var textFonts = new[] { "Open Sans Bold", "Open Sans Regular", "Arial Unicode MS Regular" };

                    var colorDslExpr = DslExpression.Get("ABCOLOR");

                    return GetSymbolLayer(lp,
                        propTextField: "AB",
                        startPoint: 10d,
                        endPoint: 15d,
                        startZoom: 10d,
                        endZoom: 15d,
                        textFonts: textFonts,
                        textJustify: TextJustify.Center,
                        textOptional: true,
                        textAllowOverlap: true,
                        textIgnorePlacement: true,
                        textTransform: TextTransform.Uppercase,
                        colorExpr: colorDslExpr,
                        textColorValueType: ValueType.Fixed);
                }
                // Station icons come from ICONNAME at size 0.4 and exclude STYLE st-b.
                // l-b-i-station-r below instead filters on its entry's style key, which the table
                // sets to st-b, at size 0.5, so the two layers divide the s-stations features
                // between them.
                case "l-i-station-r":
                case "l-i-station-r-sel":
                case "l-i-station-r-sec":
                case "l-i-station-r-sec-sel":
                    return GetSymbolLayer(lp,
                        iconAllowOverlap: true,
                        iconSize: 0.4d,
                        propIconImage: "ICONNAME",
                        propForFilter: "STYLE",
                        filterExclude: "st-b",
                        textFonts: null,
                        propTextAnchor: "",
                        textAnchorDirection: Direction.LabelDirection.NNE);
                case "l-b-i-station-r":
                {

                    return GetSymbolLayer(lp,
                        iconAllowOverlap: true,
                        iconSize: 0.5d,
                        propIconImage: "ICONNAME",
                        propForFilter: "STYLE",
                        filter: lp.StyleID,
                        textFonts: null,
                        propTextAnchor: "",
                        textAnchorDirection: Direction.LabelDirection.NNE);
                }
                // Radius goes from 2 at zoom 10 to 6 at zoom 14, fill and stroke come from the
                // color array with an OrangeRed fallback, and the stroke width is 0.75.
                case "l-station-b":
                case "l-station-b-sel":
                    return GetCircleLayer(lp, startPoint: 2, endPoint: 6, startZoom: 10, endZoom: 14,
                        radiusValueType: ValueType.Expr,
                        colorValueType: ValueType.Expr, defColor: Colors.OrangeRed, strokeColorValueType: ValueType.Expr, strokeDefColor: Colors.OrangeRed,
                        strokeWidthValueType: ValueType.Expr, strokeWidth: 0.75, propForFilter: "STYLE", filter: lp.StyleID);
                // Radius 4.8 passed as expression type with a LightGray fill fallback. The stroke
                // width is left at 0.
                case "l-station-funicable":
                case "l-station-funicable-sel":
                    return GetCircleLayer(lp, radius: 4.8, radiusValueType: ValueType.Expr,
                       colorValueType: ValueType.Expr,   defColor: Colors.LightGray,
                        strokeWidthValueType: ValueType.Fixed, propForFilter: "STYLE", filter: lp.StyleID);
                // White fill with a 2.5 stroke colored from the array. The -last style below
                // differs only by its stroke width of 3.
                case "l-station-m":
                case "l-station-m-sel":
                    return GetCircleLayer(lp, radius: 3.5, radiusValueType: ValueType.Expr, 
                        circleColor: Colors.White, strokeDefColor: Colors.LightGray,
                        strokeColorValueType: ValueType.Expr, strokeWidthValueType: ValueType.Expr,
                        strokeWidth: 2.5d, propForFilter: "STYLE", filter: lp.StyleID);
                case "l-station-m-last":
                case "l-station-m-last-sel":
                    return GetCircleLayer(lp, radius: 3.5, radiusValueType: ValueType.Expr, 
                        circleColor: Colors.White, strokeDefColor: Colors.LightGray,
                        strokeColorValueType: ValueType.Expr, strokeWidthValueType: ValueType.Expr,
                        strokeWidth: 3d, propForFilter: "STYLE", filter: lp.StyleID);
                // st-m-transit stops use two layers on the same style key: this radius-6 colored
                // disc, and l-station-m-transit-2, a 2.8 disc with a white 1-wide stroke. The
                // second is listed after this one in the table, so Mapbox draws it on top.
                case "l-station-m-transit":
                case "l-station-m-transit-sel":
                    return GetCircleLayer(lp, radius: 6, radiusValueType: ValueType.Expr, 
                        colorValueType: ValueType.Expr,
                        defColor: Colors.LightGray,
                        strokeWidthValueType: ValueType.Fixed, 
                        propForFilter: "STYLE", filter: lp.StyleID);
                case "l-station-m-transit-2":
                case "l-station-m-transit-2-sel":
                    return GetCircleLayer(lp, radius: 2.8, radiusValueType: ValueType.Expr, 
                        colorValueType: ValueType.Expr,
                        defColor: Colors.LightGray,
                        strokeColor: Colors.White,
                        strokeWidth: 1, 
                        strokeWidthValueType: ValueType.Expr,
                        propForFilter: "STYLE", filter: lp.StyleID);
                // Fill parsed from a hex string, a white 0.2 stroke, and a radius from 2 to 6 over
                // zooms 10 to 14. The -last style below uses Black and starts its radius at 2.4.
                case "l-station-r":
                case "l-station-r-sel":
                {
                    var circleLayerDefaultColor3 = Color.FromArgb("212121");
                    return GetCircleLayer(lp, startPoint: 2, endPoint: 6, startZoom: 10, endZoom: 14,
                        radiusValueType: ValueType.Expr,
                        circleColor: circleLayerDefaultColor3, strokeWidthValueType: ValueType.Fixed,
                        strokeColorValueType: ValueType.Fixed, strokeColor: Colors.White, strokeWidth: 0.2,
                        propForFilter: "STYLE", filter: lp.StyleID);  
                }
                case "l-station-r-last":
                case "l-station-r-last-sel":
                    return GetCircleLayer(lp, startPoint: 2.4, endPoint: 6, startZoom: 10, endZoom: 14,
                        radiusValueType: ValueType.Expr,
                        circleColor: Colors.Black, strokeWidthValueType: ValueType.Fixed,
                        strokeColorValueType: ValueType.Fixed, strokeColor: Colors.White, strokeWidth: 0.2,
                        propForFilter: "STYLE", filter: lp.StyleID);
                // LightSeaGreen fill with a radius from 2 to 6 over zooms 10 to 14 and no stroke
                // width.
                case "l-station-w":
                case "l-station-w-sel":
                    return GetCircleLayer(lp, startPoint: 2, endPoint: 6, startZoom: 10, endZoom: 14,
                        radiusValueType: ValueType.Expr,
                        circleColor: Colors.LightSeaGreen,
                        strokeWidthValueType: ValueType.Fixed, propForFilter: "STYLE", filter: lp.StyleID);
                // Station names come from STATIONNAME, uppercased. ICONANCH is the property named
                // for justify, anchor and text offset, with EE as the default text direction and
                // NNE for the icon. These labels use size 6.
                case "l-label-station-b":
                case "l-label-station-b-sel":
                {
                    // The theme is read each time the layer is built: dark gives a white halo with
                    // black text, light gives the reverse. A theme change therefore appears only
                    // after the layer is built again.
                    var textHaloColor = Application.Current.RequestedTheme == AppTheme.Dark ? Colors.White : Colors.Black;
                    var textTransform = TextTransform.Uppercase;
                    var textDefColor = Application.Current.RequestedTheme == AppTheme.Dark ? Colors.Black : Colors.White;
                    return GetSymbolLayer(lp,
                        propTextField: "STATIONNAME",
                        textSize: 6d,
                        startPoint: 0d,
                        endPoint: 0d,
                        startZoom: 0d,
                        endZoom: 0d,
                        textSizeValueType: ValueType.Expr,
                        textFonts: null,
                        propTextJustify: "ICONANCH",
                        textOptional: true,
                        textAllowOverlap: false,
                        textIgnorePlacement: false,
                        textTransform: textTransform,
                        textColor: textDefColor,
                        textColorValueType: ValueType.Fixed,
                        propTextAnchor: "ICONANCH", textAnchorDirection: Direction.LabelDirection.EE,
                        iconAnchorDirection: Direction.LabelDirection.NNE,
                        propTextOffset: "ICONANCH",
                        textHaloColor: textHaloColor,
                        textHaloWidth: 0.6d,
                        propForFilter: "STYLE", filter: lp.StyleID);
                }
                // Same as the st-b labels except for size 8 and a fixed Center justification
                // instead of the ICONANCH property.
                case "l-label-station-m":
                case "l-label-station-m-sel":
                case "l-label-station-funicable":
                case "l-label-station-funicable-sel":
                {
                var textJustify = TextJustify.Center;
                var textHaloColor = Application.Current.RequestedTheme == AppTheme.Dark ? Colors.White : Colors.Black;
                var textTransform = TextTransform.Uppercase;
                var textDefColor = Application.Current.RequestedTheme == AppTheme.Dark ? Colors.Black : Colors.White;
                    return GetSymbolLayer(lp, 
                        propTextField: "STATIONNAME",
                        textSize: 8d,
                        startPoint: 0d, 
                        endPoint: 0d, 
                        startZoom: 0d, 
                        endZoom: 0d, 
                        textSizeValueType: ValueType.Expr,
                        textFonts: null, 
                        textJustify: textJustify,
                        textOptional: true, 
                        textAllowOverlap: false, 
                        textIgnorePlacement: false,
                        textTransform: textTransform,
                        textColor: textDefColor, 
                        textColorValueType: ValueType.Fixed, 
                        propTextAnchor: "ICONANCH", 
                        textAnchorDirection: Direction.LabelDirection.EE,
                        iconAnchorDirection: Direction.LabelDirection.NNE,
                        propTextOffset: "ICONANCH",
                        textHaloColor: textHaloColor,
                        textHaloWidth: 0.6d,
                        propForFilter: "STYLE", filter: lp.StyleID);
                }
                // Same as the metro labels but with stationSize on and justification from
                // ICONANCH. l-label-station-r below passes identical arguments.
                case "l-label-station-m-transit":
                case "l-label-station-m-transit-sel":
                {
                    var textHaloColor = Application.Current.RequestedTheme == AppTheme.Dark ? Colors.White : Colors.Black;
                    var textTransform = TextTransform.Uppercase;
                    var textDefColor = Application.Current.RequestedTheme == AppTheme.Dark ? Colors.Black : Colors.White;
                    return GetSymbolLayer(lp,
                        propTextField: "STATIONNAME",
                        textSize: 8d,
                        startPoint: 0d,
                        endPoint: 0d,
                        startZoom: 0d,
                        endZoom: 0d,
                        stationSize: true,
                        textSizeValueType: ValueType.Expr,
                        textFonts: null,
                        propTextJustify: "ICONANCH",
                        textOptional: true,
                        textAllowOverlap: false,
                        textIgnorePlacement: false,
                        textTransform: textTransform,
                        textColor: textDefColor,
                        textColorValueType: ValueType.Fixed,
                        propTextAnchor: "ICONANCH", textAnchorDirection: Direction.LabelDirection.EE,
                        iconAnchorDirection: Direction.LabelDirection.NNE,
                        propTextOffset: "ICONANCH",
                        textHaloColor: textHaloColor,
                        textHaloWidth: 0.6d,
                        propForFilter: "STYLE", filter: lp.StyleID);
                }
                case "l-label-station-r":
                case "l-label-station-r-sel":
                {
                    var textHaloColor = Application.Current.RequestedTheme == AppTheme.Dark ? Colors.White : Colors.Black;
                    var textTransform = TextTransform.Uppercase;
                    var textDefColor = Application.Current.RequestedTheme == AppTheme.Dark ? Colors.Black : Colors.White;
                    return GetSymbolLayer(lp,
                        propTextField: "STATIONNAME",
                        textSize: 8d,
                        startPoint: 0d,
                        endPoint: 0d,
                        startZoom: 0d,
                        endZoom: 0d,
                        stationSize: true,
                        textSizeValueType: ValueType.Expr,
                        textFonts: null,
                        propTextJustify: "ICONANCH",
                        textOptional: true,
                        textAllowOverlap: false,
                        textIgnorePlacement: false,
                        textTransform: textTransform,
                        textColor: textDefColor,
                        textColorValueType: ValueType.Fixed,
                        propTextAnchor: "ICONANCH", textAnchorDirection: Direction.LabelDirection.EE,
                        iconAnchorDirection: Direction.LabelDirection.NNE,
                        propTextOffset: "ICONANCH",
                        textHaloColor: textHaloColor,
                        textHaloWidth: 0.6d,
                        propForFilter: "STYLE", filter: lp.StyleID);
                }
                // Differs from the rail terminal case below only in its icon size expression.
                case "l-label-station-m-last":
                case "l-label-station-m-last-sel":
                {
                    // Besides its role as icon offset, this array also becomes the text offset,
                    // because GetSymbolLayer falls back to iconOffset when no textOffset is given.
                    var textOffsetLabel = new[]
                    {
                        10d, 0d
                    };
                    
                    // The property re-evaluates on each access, so each layer build gets its own
                    // expression.
                    // These layers draw a prebuilt image per station, chosen by STATIONID and
                    // placed by ICONANCH with the 10-unit offset as the default. They need images
                    // loaded before they are built.
                    return GetSymbolLayer(lp,
                        textSize: 0d,
                        startPoint: 0d,
                        endPoint: 0d,
                        startZoom: 0d,
                        endZoom: 0d,
                        textFonts: null,
                        textAllowOverlap: false,
                        textIgnorePlacement: false,
                        textColorValueType: ValueType.Fixed,
                        propIconAnchor: "ICONANCH",
                        iconAnchorDirection: Direction.LabelDirection.EE,
                        propIconOffset: "ICONANCH",
                        iconOffset: textOffsetLabel,
                        iconSize: LinearZoomMetroLabelSizesExpression,
                        textHaloColor: null,
                        textHaloWidth: 0d,
                        propIconImage: "STATIONID",
                        propForFilter: "STYLE", filter: lp.StyleID);
                }
                case "l-label-station-r-last":
                case "l-label-station-r-last-sel":
                {
                    var textOffsetLabel = new[]
                    {
                        10d, 0d
                    };
                    // Uses the same image placement as the metro terminal case, sized by
                    // LinearZoomRailLabelSizesExpression.
                    return GetSymbolLayer(lp,
                        textSize: 0d,
                        startPoint: 0d,
                        endPoint: 0d,
                        startZoom: 0d,
                        endZoom: 0d,
                        textFonts: null,
                        textAllowOverlap: false,
                        textIgnorePlacement: false,
                        textColorValueType: ValueType.Fixed,
                        propIconAnchor: "ICONANCH",
                        iconAnchorDirection: Direction.LabelDirection.EE,
                        propIconOffset: "ICONANCH",
                        iconOffset: textOffsetLabel,
                        iconSize: LinearZoomRailLabelSizesExpression,
                        textHaloColor: null,
                        textHaloWidth: 0,
                        propIconImage: "STATIONID",
                        propForFilter: "STYLE", filter: lp.StyleID);
                }
                // Opacity 0.7, radius 5, fixed blue fill and a 0.5 white stroke, with no filter.
                case "l-user-location-custom":
                    return GetCircleLayer(lp, 0.7d, radius: 5,  
                        radiusValueType: ValueType.Expr,
                        circleColor: Color.FromArgb(HEX_STRONG_BLUE),
                        strokeWidth: 0.5d,strokeWidthValueType: ValueType.Expr, 
                        strokeColor: Colors.White);
                // Built directly rather than through a helper: a 12-wide line patterned with the
                // view image whose Id is user_track_icon. A null image list logs and returns null,
                // so AddLayers drops the track. A list without that image makes First throw
                // InvalidOperationException.
                case "l-user-track":
                    if (Mapbox.Images is null)
                    {
                        Console.WriteLine("ERROR: Images not set");
                        return null;
                    }

                    return new LineLayer(lp.LayerID, lp.SourceID)
                    {
                        Source = lp.SourceID, 
                        MinZoom = lp.MinZoom,
                        LineWidth = 12d,
                        LinePattern = Mapbox.Images.First(i => i.Id.Equals("user_track_icon"))
                    };
            }
            // Reached for any id without a case. Every caller in this class treats null as "skip
            // this id".
            return null;
        }
        
        /// <summary>
        /// Creates a symbol layer on the entry's source and minimum zoom, then applies every
        /// setting through chained extension methods. Each optional argument is passed on
        /// unchanged, defaults included. The prop… arguments are feature-property names, passed
        /// alongside the direction tables and the default directions.
        /// </summary>
        protected MapboxLayer GetSymbolLayer(ILayerParameters lp,
            SymbolPlacement symbolPlacement = default,
            bool iconAllowOverlap = false, bool iconKeepUpright = false,
            string propTextField = "", double textSize = 0d, double startPoint = 0d,
            double endPoint = 0d, double startZoom = 0d, double endZoom = 0d, bool stationSize = false,
            ValueType textSizeValueType = ValueType.Fixed, string[] textFonts = null,
            TextJustify textJustify = default, string propTextJustify = "",
            bool textOptional = false, bool textAllowOverlap = false, bool textIgnorePlacement = false,
            TextTransform textTransform = default, Color textColor = null, DslExpression colorExpr = null,
            Color textDefColor = null, ValueType textColorValueType = ValueType.Fixed,
            string propTextAnchor = "", Direction.LabelDirection textAnchorDirection = Direction.LabelDirection.NNE,
            string propIconAnchor = "", Direction.LabelDirection iconAnchorDirection = Direction.LabelDirection.NNE,
            string propIconOffset = "", double[] iconOffset = default, bool iconOffsetAccross = false,
            PropertyValue<double> iconSize = default,
            string propTextOffset = "", double[] textOffset = default,
            Color textHaloColor = null, double textHaloWidth = 0d, string propIconImage = "",
            string propForFilter = "", string filter = "", string filterExclude = "")
        {
            SymbolLayer layer = new SymbolLayer(lp.LayerID, lp.SourceID)
            {
                Source = lp.SourceID, 
                MinZoom = lp.MinZoom
            };
            // Writing the text fallback before SetTextColor matters because that call receives the
            // shared array. When textDefColor is null, the slot still holds the default from the
            // last build that set one, or LightGrey.
            ChangeDefColor(textDefColor);
            // SetTextOffset receives textOffset ?? iconOffset, so a caller that gives only an icon
            // offset gets the same values for text, and if both are null it passes null.
            // imagesParameterArray goes in by ref even when propIconImage is empty, and it is null
            // if AddImages has not run with images.
            layer
                .SetTextColor(ref distinctColorsParameterArray, textColor, colorExpr,
                    textDefColor, textColorValueType)
                .SetTextTransform(textTransform)
                .SetTextHaloWidth(textHaloWidth)
                .SetTextHaloColor(textHaloColor)
                .SetTextFont(textFonts)
                .SetTextJustify(textJustifys, propTextJustify,
                    textJustify)
                .SetSymbolPlacement(symbolPlacement)
                .SetTextField(propTextField)
                .SetIconKeepUpright(iconKeepUpright)
                .SetIconAllowOverlap(iconAllowOverlap)
                .SetTextSize(startPoint, endPoint, startZoom,
                    endZoom, textSize, stationSize, textSizeValueType)
                .SetTextOptional(textOptional)
                .SetIconSize(iconSize)
                .SetIconImage(ref imagesParameterArray, propIconImage)
                .SetTextAllowOverlap(textAllowOverlap)
                .SetTextIgnorePlacement(textIgnorePlacement)
                .SetIconAnchor(iconAnchors, propIconAnchor,
                    iconAnchorDirection)
                .SetIconOffset(iconOffsets, iconOffsetsAcross,
                    propIconOffset, iconOffset, iconOffsetAccross)
                .SetTextAnchor(textAnchors, propTextAnchor,
                    textAnchorDirection)
                .SetTextOffset(textOffsets, propTextOffset,
                    textOffset ?? iconOffset)
                .SetFilter(propForFilter, filter, filterExclude);

            return layer;
        }

        /// <summary>
        /// Sets fill and stroke in two chains so the shared fallback can change between them:
        /// defColor is written before SetColor and strokeDefColor before SetStrokeColor.
        /// radiusValueType and exponentialRadius select a fixed radius, start and end values over a
        /// zoom range, or two expression endpoints over the exponential zoom range.
        /// </summary>
        protected MapboxLayer GetCircleLayer(ILayerParameters lp,
            double opacity = 0d, double circleBlur = 0d,
            double radius = 0d, bool exponentialRadius = false,
            double startPoint = 0d, double endPoint = 0d, double startZoom = 0d,
            double endZoom = 0d, DslExpression exponentialStartPoint = null,
            DslExpression exponentialeEndPoint = null,
            double exponentialStartZoom = 0d, double exponentialEndZoom = 0d,
            ValueType radiusValueType = ValueType.Fixed, Color circleColor = null, Color defColor = null, ValueType colorValueType = ValueType.Fixed,
            Color strokeColor = null,
            Color strokeDefColor = null, ValueType strokeColorValueType = ValueType.Fixed, double strokeWidth = 0d,
            ValueType strokeWidthValueType = ValueType.Fixed, string propForFilter = "", string filter = "", double maxZoom = 0d)
        {
            CircleLayer circleLayer =
                new CircleLayer(lp.LayerID, lp.SourceID) { Source = lp.SourceID, MinZoom = lp.MinZoom };
            // 0 means no maximum, so a max zoom of exactly 0 cannot be requested.
            if (maxZoom != 0d)
            {
                circleLayer.MaxZoom = maxZoom;
            }
            ChangeDefColor(defColor);
            circleLayer
                    .SetCircleBlur(circleBlur)
                    .SetCircleOpacity(opacity)
                    .SetRadius(radiusValueType, exponentialRadius, radius, startPoint, endPoint, startZoom, endZoom,
                        exponentialStartPoint, exponentialeEndPoint, exponentialStartZoom,
                        exponentialEndZoom)
                    .SetColor(ref distinctColorsParameterArray, colorValueType, circleColor, defColor);
            // If strokeDefColor is null, the stroke sees the fill default written above, or an
            // older value if that was null too.
            ChangeDefColor(strokeDefColor);
            // The circle and line builders pass null as the exclusion, so only GetSymbolLayer can
            // filter a style out.
            circleLayer
                    .SetStrokeWidth(strokeWidthValueType, strokeWidth)
                    .SetStrokeColor(ref distinctColorsParameterArray, strokeColorValueType, strokeColor, strokeDefColor)
                    .SetFilter(propForFilter, filter, null);
            return circleLayer;
        }

        /// <summary>
        /// The line counterpart: one fallback write, then a single chain. lineCap and lineJoin are
        /// nullable, so leaving them out passes null to the extensions. Width and color follow
        /// widthValueType and colorValueType, and lineColor applies when the color is Fixed.
        /// </summary>
        protected MapboxLayer GetLineLayer(ILayerParameters lp,
            double width = 0d, ValueType widthValueType = ValueType.Fixed,
            double opacity = 0d,
            LineCap? lineCap = default,
            LineJoin? lineJoin = default,
            double[] dashArray = default, Color defColor = null, Color lineColor = null,
            ValueType colorValueType = ValueType.Fixed, string propForFilter = "", string filter = "")
        {
            LineLayer c = new LineLayer(lp.LayerID, lp.SourceID) { Source = lp.SourceID, MinZoom = lp.MinZoom };
            ChangeDefColor(defColor);
            c
                .SetLineCap(lineCap)
                .SetLineJoin(lineJoin)
                .SetLineOpacity(opacity)
                .SetLineWidth(widthValueType, width)
                .SetDashArray(dashArray)
                .SetColor(ref distinctColorsParameterArray, colorValueType, lineColor, defColor)
                .SetFilter(propForFilter, filter, null);
            return c;
        }

        /// <summary>
        /// Only a non-null color replaces the fallback slot, so the slot carries the last non-null
        /// default across builds and across public calls. The fallback a layer sees therefore
        /// depends on which layers were built before it.
        /// </summary>
        private void ChangeDefColor(Color defColor = null)
        {
            if (defColor is not null)
            {
                distinctColorsParameterArray[distinctColorsParameterArray.Length - 1] = defColor;
            }
        }

        /// <summary>
        /// Icon size for the metro terminal images, from LayerManagerUtils.GetLinearZoomExpression
        /// called with 0.7, 1, 10 and 18.
        /// </summary>
        private static PropertyValue<double> LinearZoomMetroLabelSizesExpression =>
            LayerManagerUtils.GetLinearZoomExpression(0.7d, 1d, 10d, 18d);

        /// <summary>
        /// The rail counterpart, with 0.5 in place of 0.7; this is the only difference in how the
        /// two terminal label styles size their icons.
        /// </summary>
        private static PropertyValue<double> LinearZoomRailLabelSizesExpression =>
            LayerManagerUtils.GetLinearZoomExpression(0.5d, 1d, 10d, 18d);
    }
}
