/*
 * Carries the IDs and display settings for one map layer. The source, layer and style IDs are
 * fixed at construction, while MinZoom and IsVisible stay settable.
 */
namespace TransportMapMaui.Views.MapBox;
public class LayerParameters : ILayerParameters
{
	/// <summary>
	/// No constructor here sets this, so it stays null.
	/// </summary>
	public string? BelowLayerID { get; }

	public string LayerID { get; }

	public double MinZoom { get; set; }

	public string SourceID { get; }

	public string StyleID { get; }

	public bool IsVisible { get; set; } = true;

	/// <summary>
	/// A layer with no style filter; MinZoom stays 0.
	/// </summary>
	public LayerParameters(string sourceID, string layerID) : this(sourceID, layerID, null)
	{
	}

	public LayerParameters(string sourceID, string layerID, string styleID)
	{
		LayerID = layerID;
		SourceID = sourceID;
		StyleID = styleID;
	}

	public LayerParameters(string sourceID, string layerID, string styleID, double minZoom)
	{
		LayerID = layerID;
		MinZoom = minZoom;
		SourceID = sourceID;
		StyleID = styleID;
	}
}
