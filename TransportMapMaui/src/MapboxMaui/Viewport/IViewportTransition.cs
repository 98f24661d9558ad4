namespace MapboxMaui.Viewport
{
    /// <summary>
    /// Performs transition from current or intermediate state to the provided one.
    /// </summary>
    /// <seealso cref="https://docs.mapbox.com/android/maps/api/11.1.1/mapbox-maps-android/com.mapbox.maps.viewport/-viewport-transition/"/>
    public interface IViewportTransition
    {
        /// <summary>
        /// Performs transition to the provided state.
        /// All subsequent invocation will perform transition on top of the previous one.
        /// </summary>
        /// <param name="toState">Target state to transit to.</param>
        /// <param name="completion">
        /// A callback triggered whether the transition has succeed or not.
        /// </param>
        /// <returns>An object that can cancel current transition.</returns>
        ICancelable RunTo(IViewportState toState, Action<bool> completion);
    }
}
