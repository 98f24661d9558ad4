namespace TransportMapMaui.Utils;

/// <summary>
/// Turns a station's label angle into the direction its label is drawn in.
/// </summary>
public static class Direction
{
    public enum LabelDirection
    {
        None,
        NNE,
        NE,
        EE,
        SE,
        SSE,
        SSW,
        SW,
        WW,
        NW,
        NNW,
        W,
        WNW,
        WSW
    }

    /// <summary>
    /// The angle is in degrees, clockwise from north; each of the ten label directions covers a
    /// 36° sector, starting with NNE at 0° to 36°. Negative and larger angles wrap around.
    /// </summary>
    public static LabelDirection GetDirection(int angle)
        => (LabelDirection)((angle % 360 + 360) % 360 / 36 + (int)LabelDirection.NNE);
}
