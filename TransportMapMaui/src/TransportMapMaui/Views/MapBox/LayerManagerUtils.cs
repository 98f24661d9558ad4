/*
 * Builds Mapbox double property values that interpolate between two zoom stops. The linear
 * overloads either scale both stop values by m or use them unchanged, and the exponential one
 * takes m as its curve base.
 */
using MapboxMaui;
using MapboxMaui.Expressions;

namespace TransportMapMaui.Views.MapBox;
public static class LayerManagerUtils
{
	/// <summary>
	/// With m=2, points 1 and 4, and zooms 10 and 16, the value is 2 at zoom 10, 5 at zoom 13 and 8
	/// at zoom 16.
	/// </summary>
	public static PropertyValue<double> GetLinearZoomExpression(double m, double startPoint, double endPoint, double startZoom, double endZoom)
	{
		return new PropertyValue<double>(DslExpression.Interpolate(
			DslExpression.Linear(),
			DslExpression.Zoom(),
			startZoom, startPoint * m,
			endZoom, endPoint * m));
	}

	public static PropertyValue<double> GetLinearZoomExpression(double startPoint, double endPoint, double startZoom, double endZoom)
	{
		return new PropertyValue<double>(DslExpression.Interpolate(
			DslExpression.Linear(),
			DslExpression.Zoom(),
			startZoom, startPoint,
			endZoom, endPoint));
	}

	public static PropertyValue<double> GetExponentialZoomExpression(double m, DslExpression startPoint, DslExpression endPoint, double startZoom, double endZoom)
	{
		return new PropertyValue<double>(DslExpression.Interpolate(
			DslExpression.Exponential(m),
			DslExpression.Zoom(),
			startZoom, startPoint,
			endZoom, endPoint));
	}
}
