/*
 * Fluent setters for Mapbox line, circle and symbol layers; each returns the same layer so calls
 * can be chained. Most treat their default argument (0, null, false, empty string) as 'not given'
 * and leave the layer property unchanged, while SetLineCap and SetLineJoin always write a value.
 * The data-driven setters build Mapbox "match" expressions from a dictionary through
 * GenerateParameterArrayForExpression, then fill slot 0 with a Get of a feature property and the
 * last slot with a fallback literal. Zoom-dependent sizes are delegated to
 * LayerManagerUtils.GetLinearZoomExpression, and the colour setters reuse a match argument array
 * prepared by the caller.
 */
using Microsoft.Maui.Graphics;
using TransportMapMaui.Views.MapBox;
using static MapboxMaui.Expressions.DslExpression;

namespace TransportMapMaui.Extensions
{
    public static class MapBoxLayersExtensions
    {
        /// <summary>
        /// filterExclude takes priority: when both filterExclude and filter are given, only the
        /// exclusion is set. Either one needs a non-blank propForFilter, otherwise Filter is left
        /// untouched. Example: propForFilter "type", filterExclude "bus" gives not(get(type) ==
        /// "bus").
        /// </summary>
        public static MapboxMaui.Styles.MapboxLayer SetFilter(this MapboxMaui.Styles.MapboxLayer layer, string? propForFilter = null, string? filter = null, string? filterExclude = null)
        {
            if(!string.IsNullOrWhiteSpace(filterExclude) && !string.IsNullOrWhiteSpace(propForFilter))
            {
                // function:not, field:get,toString, string:linie
                layer.Filter = Not(Eq(Get(propForFilter), filterExclude));
                return layer;
            }

            if(!string.IsNullOrWhiteSpace(filter) && !string.IsNullOrWhiteSpace(propForFilter))
            {
                // function:==, field:get,toString, string:linie
                layer.Filter = Eq(Get(propForFilter), filter);
            }
            
            return layer;
        }

        /// <summary>
        /// Always assigns: a null lineCap writes default(LineCap) instead of keeping the layer's
        /// current cap.
        /// </summary>
        public static MapboxMaui.Styles.LineLayer SetLineCap(this MapboxMaui.Styles.LineLayer layer, MapboxMaui.LineCap? lineCap = null)
        {
            if (!lineCap.HasValue)
            {
                layer.LineCap = default(MapboxMaui.LineCap);
            }
            else
            {
                layer.LineCap = lineCap ?? default(MapboxMaui.LineCap);
            }

            return layer;
        }

        /// <summary>
        /// Same rule as SetLineCap: a null lineJoin writes default(LineJoin).
        /// </summary>
        public static MapboxMaui.Styles.LineLayer SetLineJoin(this MapboxMaui.Styles.LineLayer layer, MapboxMaui.LineJoin? lineJoin = null)
        {
            if (!lineJoin.HasValue)
            {
                layer.LineJoin = default(MapboxMaui.LineJoin);
            }
            else
            {
                layer.LineJoin = lineJoin ?? default(MapboxMaui.LineJoin);
            }

            return layer;
        }

        /// <summary>
        /// 0 is the 'not given' value, so LineOpacity is left as it was when opacity is 0.
        /// </summary>
        public static MapboxMaui.Styles.LineLayer SetLineOpacity(this MapboxMaui.Styles.LineLayer layer, double opacity = 0)
        {
            if (opacity != 0)
            {
                layer.LineOpacity = opacity;
            }

            return layer;
        }

        /// <summary>
        /// With Fixed the width is written as is; with any other ValueType it goes through
        /// GetLinearZoomLineWidthsExpression, i.e. GetLinearZoomExpression(width, 1, 1.5, 10, 18).
        /// A width of 0 changes nothing.
        /// </summary>
        public static MapboxMaui.Styles.LineLayer SetLineWidth(this MapboxMaui.Styles.LineLayer layer, TransportMapMaui.Views.MapBox.ValueType widthValueType = TransportMapMaui.Views.MapBox.ValueType.Fixed, double width = 0)
        {
            if (width != 0)
            {
                layer.LineWidth = widthValueType.Equals(TransportMapMaui.Views.MapBox.ValueType.Fixed) ? width : GetLinearZoomLineWidthsExpression(width); // 5 line width
            }

            return layer;
        }

        public static MapboxMaui.Styles.LineLayer SetDashArray(this MapboxMaui.Styles.LineLayer layer, double[]? dashArray = null)
        {
            if(dashArray != null)
            {
                layer.LineDasharray = dashArray; // [1, 1, 1.5]
            }

            return layer;
        }

        /// <summary>
        /// Does nothing when both colours are null. With Fixed the layer gets color, even if only
        /// defColor was given and color is null. Otherwise a non-null defColor only acts as a
        /// switch; its value is not used, and the colour comes from a match expression built from
        /// distinctColorsParameterArray as the caller filled it, input slot and fallback included.
        /// </summary>
        public static MapboxMaui.Styles.LineLayer SetColor(this MapboxMaui.Styles.LineLayer layer, ref object[] distinctColorsParameterArray, TransportMapMaui.Views.MapBox.ValueType colorValueType = TransportMapMaui.Views.MapBox.ValueType.Fixed, Color? color = null, Color? defColor = null)
        {
            if(color == null && defColor == null)
            {
                return layer;
            }

            if (colorValueType.Equals(TransportMapMaui.Views.MapBox.ValueType.Fixed))
            {
                layer.LineColor = color;
            }
            else if (defColor != null)
            {
                layer.LineColor = GetLineColorExpression(distinctColorsParameterArray);
            }

            return layer;
        }

        public static MapboxMaui.Styles.CircleLayer SetCircleOpacity(this MapboxMaui.Styles.CircleLayer layer, double opacity = 0)
        {
            if (opacity != 0)
            {
                layer.CircleOpacity = opacity;
            }

            return layer;
        }

        /// <summary>
        /// Like the opacity setter, a blur of 0 leaves CircleBlur unchanged.
        /// </summary>
        public static MapboxMaui.Styles.CircleLayer SetCircleBlur(this MapboxMaui.Styles.CircleLayer layer, double circleBlur = 0)
        {
            if (circleBlur != 0)
            {
                layer.CircleBlur = circleBlur;
            }
            return layer;
        }

        /// <summary>
        /// Non-Fixed stroke widths use the station-size curve: GetLinearZoomExpression(strokeWidth,
        /// 0.8, 1.5, 10, 18).
        /// </summary>
        public static MapboxMaui.Styles.CircleLayer SetStrokeWidth(this MapboxMaui.Styles.CircleLayer layer, TransportMapMaui.Views.MapBox.ValueType strokeWidthValueType = TransportMapMaui.Views.MapBox.ValueType.Fixed, double strokeWidth = 0)
        {
            if (strokeWidth != 0)
            {
                layer.CircleStrokeWidth = strokeWidthValueType.Equals(TransportMapMaui.Views.MapBox.ValueType.Fixed) ? strokeWidth : GetLinearZoomStationSizesExpression(strokeWidth);
            }
            return layer;
        }

        /// <summary>
        /// Same rules as the LineLayer SetColor overload, applied to CircleColor.
        /// </summary>
        public static MapboxMaui.Styles.CircleLayer SetColor(this MapboxMaui.Styles.CircleLayer layer, ref object[] distinctColorsParameterArray, TransportMapMaui.Views.MapBox.ValueType colorValueType = TransportMapMaui.Views.MapBox.ValueType.Fixed, Color? color = null, Color? defColor = null)
        {
            if (color == null && defColor == null)
            {
                return layer;
            }

            if (colorValueType.Equals(TransportMapMaui.Views.MapBox.ValueType.Fixed))
            {
                layer.CircleColor = color;
            }
            else if (defColor != null)
            {
                layer.CircleColor = GetLineColorExpression(distinctColorsParameterArray);
            }

            return layer;
        }

        /// <summary>
        /// Same rules as SetColor, with strokeDefColor acting as the switch for the match
        /// expression on CircleStrokeColor.
        /// </summary>
        public static MapboxMaui.Styles.CircleLayer SetStrokeColor(this MapboxMaui.Styles.CircleLayer layer, ref object[] distinctColorsParameterArray, TransportMapMaui.Views.MapBox.ValueType strokeColorValueType = TransportMapMaui.Views.MapBox.ValueType.Fixed, Color? strokeColor = null, Color? strokeDefColor = null)
        {
            if (strokeColor == null && strokeDefColor == null)
            {
                return layer;
            }

            if (strokeColorValueType.Equals(TransportMapMaui.Views.MapBox.ValueType.Fixed))
            {
                layer.CircleStrokeColor = strokeColor;
            }
            else if (strokeDefColor != null)
            {
                layer.CircleStrokeColor = GetLineColorExpression(distinctColorsParameterArray);
            }

            return layer;
        }

        /// <summary>
        /// Uses the first case that applies. Fixed writes radius as is, even 0. Otherwise, when all
        /// four linear stops are non-zero, it writes a linear zoom expression from them. Next, with
        /// exponentialRadius set and both exponential stops and zooms given, it writes an
        /// exponential expression that starts from radius. Next, a non-zero radius goes through the
        /// station-size curve. Otherwise nothing changes. Example: Expr with radius 3 and no stops
        /// gives GetLinearZoomExpression(3, 0.8, 1.5, 10, 18).
        /// </summary>
        public static MapboxMaui.Styles.CircleLayer SetRadius(this MapboxMaui.Styles.CircleLayer layer, TransportMapMaui.Views.MapBox.ValueType radiusValueType = TransportMapMaui.Views.MapBox.ValueType.Fixed, bool exponentialRadius = false, double radius = 0, double startPoint = 0, double endPoint = 0, double startZoom = 0, double endZoom = 0, MapboxMaui.Expressions.DslExpression exponentialStartPoint = null, MapboxMaui.Expressions.DslExpression exponentialEndPoint = null, double exponentialStartZoom = 0, double exponentialEndZoom = 0)
        {
            // 0.8 v10 - 2.2 v16 fixed
            if (radiusValueType.Equals(TransportMapMaui.Views.MapBox.ValueType.Fixed))
            {
                layer.CircleRadius = radius;
                return layer;
            }

            // A zero in any of the four values skips this case, so zoom 0 cannot serve as a stop
            // here.
            if (startPoint != 0 && endPoint != 0 && startZoom != 0 && endZoom != 0)
            {
                layer.CircleRadius = LayerManagerUtils.GetLinearZoomExpression(startPoint, endPoint, startZoom, endZoom);
                return layer;
            }

            if (exponentialRadius && exponentialStartPoint != null && exponentialEndPoint != null && exponentialStartZoom != 0 && exponentialEndZoom != 0)
            {
                layer.CircleRadius = LayerManagerUtils.GetExponentialZoomExpression(radius, exponentialStartPoint, exponentialEndPoint, exponentialStartZoom, exponentialEndZoom);
                return layer;
            }

            if (radius != 0)
            {
                layer.CircleRadius = GetLinearZoomStationSizesExpression(radius);
                return layer;
            }

            return layer;
        }


        public static MapboxMaui.Styles.SymbolLayer SetTextHaloColor(this MapboxMaui.Styles.SymbolLayer layer, Color? textHaloColor = null)
        {
            if (textHaloColor != null)
            {
                layer.TextHaloColor = textHaloColor; // Colors.White
            }

            return layer;
        }

        /// <summary>
        /// A width of 0 leaves TextHaloWidth unchanged, as does a null colour in SetTextHaloColor.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetTextHaloWidth(this MapboxMaui.Styles.SymbolLayer layer, double textHaloWidth = 0)
        {
            if (textHaloWidth != 0)
            {
                layer.TextHaloWidth = textHaloWidth; // 2
            }
            return layer;
        }

        public static MapboxMaui.Styles.SymbolLayer SetTextTransform(this MapboxMaui.Styles.SymbolLayer layer, MapboxMaui.TextTransform textTransform = default)
        {
            if (textTransform.Value != null)
            {
                layer.TextTransform = textTransform;
            }

            return layer;
        }

        /// <summary>
        /// Fixed with a non-null textColor writes it and returns. Expr with a non-null defColor
        /// writes the match expression but does not return, so a non-null colorExpr then overwrites
        /// it. colorExpr is applied whenever the first case did not return, whatever the ValueType.
        /// Example: Expr, defColor set, textColor and colorExpr null, ends with the match
        /// expression.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetTextColor(this MapboxMaui.Styles.SymbolLayer layer, ref object[] distinctColorsParameterArray, Color? textColor = null, MapboxMaui.Expressions.DslExpression? colorExpr = null, Color? defColor = null, TransportMapMaui.Views.MapBox.ValueType textColorValueType = TransportMapMaui.Views.MapBox.ValueType.Fixed)
        {
            if (textColorValueType.Equals(TransportMapMaui.Views.MapBox.ValueType.Fixed) && textColor != null)
            {
                layer.TextColor = textColor; // Colors.Black
                return layer;
            }

            if (textColorValueType.Equals(TransportMapMaui.Views.MapBox.ValueType.Expr) && defColor != null)
            {
                layer.TextColor = GetLineColorExpression(distinctColorsParameterArray);
            }

            if (textColor == null && colorExpr == null)
            {
                return layer;
            }

            if (colorExpr != null)
            {
                layer.TextColor = colorExpr;
                return layer;
            }

            return layer;
        }

        public static MapboxMaui.Styles.SymbolLayer SetTextFont(this MapboxMaui.Styles.SymbolLayer layer, string[]? textFonts = null)
        {
            if (textFonts != null)
            {
                layer.TextFont = textFonts; // [ "EPSA v1 2010", "MapBox PT Robotronik 12 Segment Bold" ]
            }

            return layer;
        }

        /// <summary>
        /// A non-empty textJustify.Value is written directly and the dictionary is ignored.
        /// Otherwise textJustifys must be non-null, because the array builder reads its Count.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetTextJustify(this MapboxMaui.Styles.SymbolLayer layer, Dictionary<string, object> textJustifys, string? propTextJustify = "", MapboxMaui.TextJustify textJustify = default)
        {
            // "text-justify": multiple fixed
            if (!string.IsNullOrEmpty(textJustify.Value))
            {
                layer.TextJustify = textJustify;
                return layer;
            }

            // The match reads propTextJustify in slot 0, takes the dictionary pairs in between and
            // falls back to Right in the last slot. The array is built even when propTextJustify
            // is empty, but it is only assigned when the property name is present.
            var textJustifyParameterArrays = GenerateParameterArrayForExpression(textJustifys);
            textJustifyParameterArrays[0] = MapboxMaui.Expressions.DslExpression.Get(propTextJustify);
            textJustifyParameterArrays[^1] = MapboxMaui.Expressions.DslExpression.Literal(MapboxMaui.TextJustify.Right);

            if (!string.IsNullOrEmpty(propTextJustify))
            {
                layer.TextJustify = MapboxMaui.Expressions.DslExpression.Match(textJustifyParameterArrays);
            }
            return layer;
        }

        /// <summary>
        /// false is the 'not given' value, so this setter and the two after it can only switch
        /// their flag on, never off.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetTextIgnorePlacement(this MapboxMaui.Styles.SymbolLayer layer, bool textIgnorePlacement = false)
        {
            if (textIgnorePlacement)
            {
                layer.TextIgnorePlacement = textIgnorePlacement; // true
            }

            return layer;
        }

        public static MapboxMaui.Styles.SymbolLayer SetTextAllowOverlap(this MapboxMaui.Styles.SymbolLayer layer, bool textAllowOverlap = false)
        {
            if (textAllowOverlap)
            {
                layer.TextAllowOverlap = textAllowOverlap; // true
            }
            return layer;
        }

        public static MapboxMaui.Styles.SymbolLayer SetTextOptional(this MapboxMaui.Styles.SymbolLayer layer, bool textOptional = false)
        {
            if (textOptional)
            {
                layer.TextOptional = textOptional; // false
            }

            return layer;
        }
        
        /// <summary>
        /// Leaves the layer unchanged when all five numbers are 0. Four non-zero stops take
        /// priority even over Fixed. Fixed writes textSize as is. Otherwise a non-zero textSize
        /// uses the line-width curve, or the station-size curve when stationSizes is true. Example:
        /// Expr, textSize 12, stationSizes true gives GetLinearZoomExpression(12, 0.8, 1.5, 10,
        /// 18).
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetTextSize(this MapboxMaui.Styles.SymbolLayer layer, double startPoint = 0, double endPoint = 0, double startZoom = 0, double endZoom = 0, double textSize =0, bool stationSizes = false, TransportMapMaui.Views.MapBox.ValueType textSizeValueType = TransportMapMaui.Views.MapBox.ValueType.Fixed)
        {
            if (startPoint == 0 && endPoint == 0 && startZoom == 0 && endZoom == 0 && textSize == 0)
            {
                return layer;
            }

            if (startPoint != 0 && endPoint != 0 && startZoom != 0 && endZoom != 0)
            {
                layer.TextSize = LayerManagerUtils.GetLinearZoomExpression(startPoint, endPoint, startZoom, endZoom);
                return layer;
            }

            // "text-size": fixed
            if (textSizeValueType.Equals(TransportMapMaui.Views.MapBox.ValueType.Fixed))
            {
                // Also reached when only some of the stops are non-zero; textSize may then be 0
                // and is written as 0.
                layer.TextSize = textSize; // 12 
                return layer;
            }

            // "text-size": line distance
            if (textSize != 0 && !stationSizes)
            {
                layer.TextSize = GetLinearZoomLineWidthsExpression(textSize); //12,
                return layer;
            }

            // "text-size": line distance
            if (textSize != 0)
            {
                if (stationSizes)
                {
                    layer.TextSize = GetLinearZoomStationSizesExpression(textSize); //12,
                    return layer;
                }
            }

            return layer;
        }

        /// <summary>
        /// Builds the Mapbox token string for a feature property: propTextField "name" gives
        /// "{name}". A null or empty name leaves TextField unchanged.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetTextField(this MapboxMaui.Styles.SymbolLayer layer, string? propTextField = "")
        {
            // function:concat, field:get,toString
            if (!string.IsNullOrEmpty(propTextField))
            {
                layer.TextField = "{" + propTextField + "}"; //function:concat, string:{nazwa_} <-> field:get,toString nazwa_
            }

            return layer;
        }
        public static MapboxMaui.Styles.SymbolLayer SetSymbolPlacement(this MapboxMaui.Styles.SymbolLayer layer, MapboxMaui.SymbolPlacement symbolPlacement = default)
        {
            if (symbolPlacement.Value != null)
            {
                layer.SymbolPlacement = symbolPlacement; // "Line"
            }
            return layer;
        }
        public static MapboxMaui.Styles.SymbolLayer SetIconSize(this MapboxMaui.Styles.SymbolLayer layer, MapboxMaui.PropertyValue<double>? iconSize = null)
        {
            if (iconSize != null)
            {
                layer.IconSize = iconSize; // [ "interpolate", [ "linear" ], [ "zoom" ], 10, 0.8, 18, 1.5 ]
            }

            return layer;
        }

        /// <summary>
        /// Overwrites slot 0 of the caller's array in place with Get(iconImageProp), so the caller
        /// sees that change afterwards. The rest of the array, fallback included, must already hold
        /// the match pairs. A blank property name leaves both the array and the layer unchanged.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetIconImage(this MapboxMaui.Styles.SymbolLayer layer, ref object[] imagesParameterArray, string iconImageProp = "")
        {
            if (!string.IsNullOrWhiteSpace(iconImageProp))
            {
                imagesParameterArray[0] = MapboxMaui.Expressions.DslExpression.Get(iconImageProp);
                layer.IconImage = MapboxMaui.Expressions.DslExpression.Match(imagesParameterArray); //imageId <==> flat_station
            }
            return layer;
        }

        /// <summary>
        /// As with the text flags, false means not given, so this flag and IconKeepUpright can only
        /// be switched on here.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetIconAllowOverlap(this MapboxMaui.Styles.SymbolLayer layer, bool iconAllowOverlap = false)
        {
            if (iconAllowOverlap)
            {
                layer.IconAllowOverlap = iconAllowOverlap; // false | true
            }

            return layer;
        }

        public static MapboxMaui.Styles.SymbolLayer SetIconKeepUpright(this MapboxMaui.Styles.SymbolLayer layer, bool iconKeepUpright = false)
        {
            if (iconKeepUpright)
            {
                layer.IconKeepUpright = iconKeepUpright; // false | true
            }
            return layer;
        }

        /// <summary>
        /// Needs both propIconOffset and iconOffset, otherwise nothing changes. iconOffsetAccross
        /// chooses which dictionary supplies the match pairs. In both branches iconOffset is the
        /// fallback literal. Example: one entry {"N": v} gives [get(prop), "N", v,
        /// literal(iconOffset)].
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetIconOffset(this MapboxMaui.Styles.SymbolLayer layer, Dictionary<string, object> iconOffsets, Dictionary<string, object> iconOffsetsAcross, string propIconOffset ="", double[]? iconOffset = null, bool iconOffsetAccross = false)
        {
            if(string.IsNullOrEmpty(propIconOffset) || iconOffset == null)
            {
                return layer;
            }

            if (iconOffsetAccross)
            {
                var across = GenerateParameterArrayForExpression(iconOffsetsAcross);
                across[0] = MapboxMaui.Expressions.DslExpression.Get(propIconOffset);
                across[^1] = MapboxMaui.Expressions.DslExpression.Literal(iconOffset);
                layer.IconOffset = MapboxMaui.Expressions.DslExpression.Match(across);
                return layer;
            }
            var iconOffsetParameterArray = GenerateParameterArrayForExpression(iconOffsets);
            iconOffsetParameterArray[0] = MapboxMaui.Expressions.DslExpression.Get(propIconOffset);
            iconOffsetParameterArray[^1] = MapboxMaui.Expressions.DslExpression.Literal(iconOffset);
            layer.IconOffset = MapboxMaui.Expressions.DslExpression.Match(iconOffsetParameterArray);

            return layer;
        }

        /// <summary>
        /// Builds a match on the feature's propIconAnchor value over the iconAnchors pairs, with
        /// Bottom as the fallback in the last slot. An empty property name or a null dictionary
        /// leaves IconAnchor unchanged.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetIconAnchor(this MapboxMaui.Styles.SymbolLayer layer, Dictionary<string, object> iconAnchors, string? propIconAnchor ="", TransportMapMaui.Utils.Direction.LabelDirection iconAnchorDirection = TransportMapMaui.Utils.Direction.LabelDirection.NNE)
        {
            if (string.IsNullOrEmpty(propIconAnchor) || iconAnchors == null)
            {
                return layer;
            }
            // "match",["get","direction"],"S","bottom","SE","bottom","E","bottom","NE","bottom","N","bottom","NNE","bottom","NNW","bottom","SW","bottom", "SSE","bottom","SSW","bottom","NW","bottom","W","bottom","WNW","bottom","WSW","bottom","ESE","bottom","ENE","bottom","bottom"]
            var iconAnchorParameterArray = GenerateParameterArrayForExpression(iconAnchors);
            iconAnchorParameterArray[0] = MapboxMaui.Expressions.DslExpression.Get(propIconAnchor);
            iconAnchorParameterArray[^1] = MapboxMaui.Expressions.DslExpression.Literal(MapboxMaui.IconAnchor.Bottom);

            layer.IconAnchor = MapboxMaui.Expressions.DslExpression.Match(iconAnchorParameterArray);
            return layer;
        }

        /// <summary>
        /// Returns early only when the property name is empty and textOffsets is null at the same
        /// time. Explicit offsets take priority and are written as a fixed array. Without them
        /// textOffsets must be non-null, because the array builder reads its Count.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetTextOffset(this MapboxMaui.Styles.SymbolLayer layer, Dictionary<string, object> textOffsets, string propIconAnchorForOffset ="", double[]? offsets = null)
        {
            if (string.IsNullOrEmpty(propIconAnchorForOffset) && textOffsets == null)
            {
                return layer;
            }

            if (offsets != null)
            {
                layer.TextOffset = offsets; //  [0.8, 0]
                return layer;
            }
            
            var textOffsetParameterArray = GenerateParameterArrayForExpression(textOffsets);
            textOffsetParameterArray[0] = MapboxMaui.Expressions.DslExpression.Get(propIconAnchorForOffset);
            // [0.8, 0] is the fallback for values that no pair matches; the expression is then
            // assigned only when the property name is non-empty.
            textOffsetParameterArray[^1] = MapboxMaui.Expressions.DslExpression.Literal(new double[] { 0.8, 0 });

            if (!string.IsNullOrEmpty(propIconAnchorForOffset)) 
            {
                layer.TextOffset = MapboxMaui.Expressions.DslExpression.Match(textOffsetParameterArray);
            }

            return layer;
        }

        /// <summary>
        /// Always builds the match array, so textAnchors must be non-null. The fallback is the enum
        /// name of textAnchorDirection as a string, so NNE gives "NNE". The expression is assigned
        /// when a property name is given or when the direction is not None.
        /// </summary>
        public static MapboxMaui.Styles.SymbolLayer SetTextAnchor(this MapboxMaui.Styles.SymbolLayer layer, Dictionary<string, object> textAnchors, string? propTextAnchor ="", TransportMapMaui.Utils.Direction.LabelDirection textAnchorDirection = TransportMapMaui.Utils.Direction.LabelDirection.NNE)
        {
            // "text-anchor": [
            //     "match",
            //     ["get","direction"],
            //     "S","top",
            //     "E","left",
            //     "NE","left",
            //     "N","bottom",
            //     "NW","right",
            //     "W","right",
            //     "NNW","right",
            //     "SW","right",
            //     "NNE","left",
            //     "SSE","left",
            //     "SSW","right",
            //     "ESE","top",
            //     "ENE","left",
            //     "WNW","bottom",
            //     "WSW","top",
            //     "NN","left"
            // ],
            var textAnchorParameterArray = GenerateParameterArrayForExpression(textAnchors);
            textAnchorParameterArray[0] = MapboxMaui.Expressions.DslExpression.Get(propTextAnchor);
            textAnchorParameterArray[^1] = MapboxMaui.Expressions.DslExpression.Literal(textAnchorDirection.ToString());

            if (!string.IsNullOrEmpty(propTextAnchor) || !textAnchorDirection.Equals(TransportMapMaui.Utils.Direction.LabelDirection.None))
            {
                layer.TextAnchor = MapboxMaui.Expressions.DslExpression.Match(textAnchorParameterArray);
            }
            return layer;
        }
        
        /// <summary>
        /// Lays out a match argument list. Slot 0 and the last slot are left null for the caller to
        /// fill with the input and the fallback, and the key/value pairs sit between them in
        /// dictionary enumeration order. Example: 2 entries give length 6, [_, k1, v1, k2, v2, _];
        /// an empty dictionary gives [_, _].
        /// </summary>
        private static object[] GenerateParameterArrayForExpression(IDictionary<string, object> entries)
        {
            var parameterArray = new object[(entries.Count * 2) + 2];
            int i = 1;
            foreach (var entry in entries)
            {
                parameterArray[i] = entry.Key;
                parameterArray[i + 1] = entry.Value;
                i += 2;
            }

            return parameterArray;
        }

        /// <summary>
        /// Passes the array unchanged as the match arguments and wraps the result as a colour
        /// property value.
        /// </summary>
        private static MapboxMaui.PropertyValue<Color> GetLineColorExpression(object[] distinctColors)
        {
            return new MapboxMaui.PropertyValue<Color>(MapboxMaui.Expressions.DslExpression.Match(distinctColors));
        }

        /// <summary>
        /// The two curve helpers differ only in the second argument, 1 for lines and 0.8 for
        /// stations; both pass 1.5, 10, 18 after it.
        /// </summary>
        private static MapboxMaui.PropertyValue<double> GetLinearZoomLineWidthsExpression(double m)
        {
            return LayerManagerUtils.GetLinearZoomExpression(m, 1, 1.5, 10, 18); // 1 z10 line width
        }

        private static MapboxMaui.PropertyValue<double> GetLinearZoomStationSizesExpression(double m)
        {
            return LayerManagerUtils.GetLinearZoomExpression(m, 0.8, 1.5, 10, 18);
        }
    }
}
