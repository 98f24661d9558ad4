namespace MapboxMaui.Viewport
{
    /// <summary>
    /// Provides ViewportState instances and performs appropriate transitions between them.
    /// </summary>
    /// <seealso cref="https://docs.mapbox.com/android/maps/api/11.1.1/mapbox-maps-android/com.mapbox.maps.viewport/-viewport-plugin/"/>
    public interface IViewportPlugin
    {
        /// <summary>
        /// Viewport configuration options used to configure the viewport plugin.
        /// </summary>
        ViewportOptions Options { get; set; }

        /// <summary>
        /// Returns the next state if a transition is in progress, otherwise the current active state.
        /// </summary>
        IViewportState? GetCurrentOrNextState();

        /// <summary>
        /// Make a follow puck viewport state with options.
        /// </summary>
        IFollowPuckViewportState MakeFollowPuckViewportState(FollowPuckViewportStateOptions options);

        /// <summary>
        /// Make a follow over-view state with options.
        /// </summary>
        IOverviewViewportState MakeOverviewViewportState(OverviewViewportStateOptions options);

        /// <summary>
        /// Performs desired state transition.
        /// </summary>
        /// <param name="state">
        /// Desired viewport <see cref="IViewportState"/> state.
        /// </param>
        /// <param name="transition">
        /// The desired transition to use.
        /// </param>
        /// <param name="completion">
        /// A callback triggered whether the transition has succeed or not.
        /// </param>
        void TransitionTo(
            IViewportState state,
            IViewportTransition? transition = null,
            Action<bool>? completion = null);
    }
}
