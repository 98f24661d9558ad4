namespace MapboxMaui.Viewport
{
    /// <summary>
    /// Supports subscribing to data and camera options computing in an arbitrary way.
    /// </summary>
    /// <seealso cref="https://docs.mapbox.com/android/maps/api/11.1.1/mapbox-maps-android/com.mapbox.maps.viewport/-viewport-state/"/>
    public interface IViewportState
    {
        /// <summary>
        /// Observe data source for computing camera options.
        /// </summary>
        /// <param name="observer">Called whether the data in the state has changed.</param>
        /// <returns>An object that can cancel current observing.</returns>
        ICancelable ObserveDataSource(ViewportStateDataObserver observer);

        /// <summary>
        /// Allow this state to listen every camera movement and update its data.
        /// </summary>
        void StartUpdatingCamera();

        /// <summary>
        /// Stop listening camera updates. No automatic updates will be triggered.
        /// </summary>
        void StopUpdatingCamera();
    }
}
