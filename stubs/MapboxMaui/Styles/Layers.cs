// stand-in for the MapboxMaui wrapper: style layers holding their properties
using MapboxMaui.Expressions;

namespace MapboxMaui.Styles;

public abstract class MapboxLayer(string id, string source)
{
    public string Id { get; } = id;
    public string Source { get; set; } = source;
    public DslExpression Filter { get; set; }
    /// <summary>
    /// Null means not set, which Mapbox draws as visible.
    /// </summary>
    public Visibility? Visibility { get; set; }
    public double MinZoom { get; set; }
    /// <summary>The layer is drawn for MinZoom &lt;= zoom &lt; MaxZoom (24 is Mapbox's top zoom).</summary>
    public double MaxZoom { get; set; } = 24;
}

/// <summary>
/// Only some of Mapbox's symbol properties exist on this stub, and the circle and line layers below
/// are likewise partial.
/// </summary>
public class SymbolLayer(string id, string source) : MapboxLayer(id, source)
{
    public PropertyValue<string> TextField { get; set; }
    public PropertyValue<string[]> TextFont { get; set; }
    public PropertyValue<double> TextSize { get; set; }
    public PropertyValue<Color> TextColor { get; set; }
    public PropertyValue<Color> TextHaloColor { get; set; }
    public PropertyValue<double> TextHaloWidth { get; set; }
    public PropertyValue<TextTransform> TextTransform { get; set; }
    public PropertyValue<TextJustify> TextJustify { get; set; }
    public PropertyValue<TextAnchor> TextAnchor { get; set; }
    public PropertyValue<double[]> TextOffset { get; set; }
    public PropertyValue<bool> TextIgnorePlacement { get; set; }
    public PropertyValue<bool> TextAllowOverlap { get; set; }
    public PropertyValue<bool> TextOptional { get; set; }
    public PropertyValue<double> TextOpacity { get; set; }
    public PropertyValue<SymbolPlacement> SymbolPlacement { get; set; }
    public PropertyValue<string> IconImage { get; set; }
    public PropertyValue<double> IconSize { get; set; }
    public PropertyValue<IconAnchor> IconAnchor { get; set; }
    public PropertyValue<double[]> IconOffset { get; set; }
    public PropertyValue<bool> IconAllowOverlap { get; set; }
    public PropertyValue<bool> IconKeepUpright { get; set; }
    public PropertyValue<double> IconOpacity { get; set; }
}

public class CircleLayer(string id, string source) : MapboxLayer(id, source)
{
    public PropertyValue<double> CircleRadius { get; set; }
    public PropertyValue<Color> CircleColor { get; set; }
    public PropertyValue<double> CircleOpacity { get; set; }
    public PropertyValue<double> CircleBlur { get; set; }
    public PropertyValue<double> CircleStrokeWidth { get; set; }
    public PropertyValue<Color> CircleStrokeColor { get; set; }
    public PropertyValue<double> CircleStrokeOpacity { get; set; }
}

public class LineLayer(string id, string source) : MapboxLayer(id, source)
{
    public PropertyValue<LineCap> LineCap { get; set; }
    public PropertyValue<LineJoin> LineJoin { get; set; }
    public PropertyValue<double> LineWidth { get; set; }
    public PropertyValue<Color> LineColor { get; set; }
    public PropertyValue<double> LineOpacity { get; set; }
    public PropertyValue<double[]> LineDasharray { get; set; }
    public PropertyValue<ResolvedImage> LinePattern { get; set; }
}
