namespace Com.Mapbox.Plugin.MapsCompass {
	public class Resource : _Microsoft.Android.Resource.Designer.Resource
	{
	}
}
