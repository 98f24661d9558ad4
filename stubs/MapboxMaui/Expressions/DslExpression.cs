// stand-in for the MapboxMaui wrapper: Mapbox style expressions, evaluated on a feature's properties
using System.Globalization;

namespace MapboxMaui.Expressions;

/// <summary>An expression as Mapbox writes it: an operator and its arguments, e.g. ["get", "COLORID"].</summary>
public class DslExpression
{
    private DslExpression(string op, params object[] arguments)
    {
        Operator = op;
        // A copy, so a caller who reuses and rewrites its argument array does not change this expression.
        Arguments = arguments.ToArray();
    }

    private string Operator { get; }
    private IReadOnlyList<object> Arguments { get; }

    public static DslExpression Get(string property) => new("get", property);
    public static DslExpression Eq(params object[] arguments) => new("==", arguments);
    public static DslExpression Not(DslExpression expression) => new("!", expression);
    public static DslExpression Match(params object[] arguments) => new("match", arguments);
    public static DslExpression Literal(object value) => new("literal", value);
    public static DslExpression Zoom() => new("zoom");
    public static DslExpression ToNumber(DslExpression expression) => new("to-number", expression);
    public static DslExpression Linear() => new("linear");
    public static DslExpression Exponential(double @base) => new("exponential", @base);

    public static DslExpression Interpolate(DslExpression interpolation, DslExpression input, params object[] stops) =>
        new("interpolate", [interpolation, input, .. stops]);

    /// <summary>The value of this expression for a feature with these properties at this zoom.</summary>
    public object Evaluate(IDictionary<string, object> properties, double zoom)
    {
        object Arg(int i) => Value(Arguments[i], properties, zoom);
        switch (Operator)
        {
            case "get":
                return properties != null && properties.TryGetValue((string)Arguments[0], out var v) ? v : null;
            case "==":
                return Same(Arg(0), Arg(1));
            case "!":
                // Any value other than true gives true here, while Mapbox's "!" accepts only a
                // boolean and fails on anything else.
                return Arg(0) is not true;
            case "literal":
                return Arguments[0];
            case "zoom":
                return zoom;
            case "to-number":
                return Number(Arg(0));
            case "match":
                var input = Arg(0);
                // Each label is compared as one value, while Mapbox also lets a label be an array
                // that matches any of its values.
                for (var i = 1; i + 1 < Arguments.Count - 1; i += 2)
                    if (Same(input, Arguments[i]))
                        return Arg(i + 1);
                return Arg(Arguments.Count - 1);
            case "interpolate":
                return Interpolated((DslExpression)Arguments[0], Number(Arg(1)), properties, zoom);
            default:
                throw new NotSupportedException($"expression {Operator}");
        }
    }

    private double Interpolated(DslExpression curve, double x, IDictionary<string, object> properties, double zoom)
    {
        double StopIn(int i) => Number(Arguments[i]);
        double StopOut(int i) => Number(Value(Arguments[i + 1], properties, zoom));
        var first = 2;
        var last = Arguments.Count - 2;
        if (x <= StopIn(first))
            return StopOut(first);
        if (x >= StopIn(last))
            return StopOut(last);
        var i = first;
        while (x >= StopIn(i + 2))
            i += 2;
        var span = StopIn(i + 2) - StopIn(i);
        var progress = x - StopIn(i);
        // Any curve other than exponential, such as cubic-bezier, is treated as linear here.
        var b = curve.Operator == "exponential" ? Number(curve.Arguments[0]) : 1d;
        var t = b == 1d ? progress / span : (Math.Pow(b, progress) - 1) / (Math.Pow(b, span) - 1);
        return StopOut(i) + t * (StopOut(i + 2) - StopOut(i));
    }

    private static object Value(object argument, IDictionary<string, object> properties, double zoom) =>
        argument is DslExpression e ? e.Evaluate(properties, zoom) : argument;

    private static bool IsNumber(object o) => o is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;

    private static bool Same(object a, object b) =>
        IsNumber(a) && IsNumber(b) ? Convert.ToDouble(a) == Convert.ToDouble(b) : Equals(a, b);

    /// <summary>
    /// A string that does not parse gives 0 here, where Mapbox's to-number fails the expression.
    /// </summary>
    private static double Number(object o) => o switch
    {
        null => 0,
        string s => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0,
        _ => Convert.ToDouble(o, CultureInfo.InvariantCulture)
    };
}
