using MapboxMaui.Coordinate;
using Microsoft.Maui;

namespace MapboxMaui
{
    /// <summary>
    /// Interface for handling Mapbox view custom behaviors.
    /// </summary>
    public interface IMapboxViewHandlerCustom
    {
        /// <summary>
        /// Retrieves the coordinate bounds for the given camera options.
        /// </summary>
        /// <param name="handler">The view handler.</param>
        /// <param name="cameraOptions">The camera options.</param>
        /// <returns>The coordinate bounds for the given camera options.</returns>
        CoordinateBounds GetCoordinateBoundsForCamera(
            IViewHandler handler,
            CameraOptions cameraOptions);
    }
}
