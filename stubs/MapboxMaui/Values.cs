// stand-in for the MapboxMaui wrapper: property values and the named style values
using MapboxMaui.Expressions;

namespace MapboxMaui;

/// <summary>A layer property: a plain value or an expression. Null stands for "not set".</summary>
public class PropertyValue<T> : IPropertyValue
{
    public PropertyValue(T value) => Value = value;

    public PropertyValue(DslExpression expression) => Value = expression;

    public object Value { get; }

    public static implicit operator PropertyValue<T>(T value) => value is null ? null : new PropertyValue<T>(value);

    public static implicit operator PropertyValue<T>(DslExpression expression) => new(expression);
}

public enum LineCap { Butt, Round, Square }

public enum LineJoin { Miter, Round }

/// <summary>
/// Only some of Mapbox's named values exist here: text-transform also has none and lowercase, and
/// symbol-placement also has point and line.
/// </summary>
public readonly record struct TextTransform(string Value) : INamedString
{
    public static readonly TextTransform Uppercase = new("uppercase");
}

public readonly record struct TextJustify(string Value) : INamedString
{
    public static readonly TextJustify Left = new("left"), Right = new("right"), Center = new("center");
}

public readonly record struct SymbolPlacement(string Value) : INamedString
{
    public static readonly SymbolPlacement LineCenter = new("line-center");
}

public readonly record struct TextAnchor(string Value) : INamedString
{
    public static readonly TextAnchor Left = new("left"), Right = new("right"), TopLeft = new("top-left"),
        TopRight = new("top-right"), BottomLeft = new("bottom-left"), BottomRight = new("bottom-right");
}

public readonly record struct IconAnchor(string Value) : INamedString
{
    public static readonly IconAnchor Left = new("left"), Right = new("right"), Bottom = new("bottom"), TopLeft = new("top-left"),
        TopRight = new("top-right"), BottomLeft = new("bottom-left"), BottomRight = new("bottom-right");
}

public readonly record struct Visibility(string Value) : INamedString
{
    public static readonly Visibility Visible = new("visible"), None = new("none");
}
