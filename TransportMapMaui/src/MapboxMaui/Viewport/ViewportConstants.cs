namespace MapboxMaui.Viewport
{
    /// <summary>
    /// Class that containing constants for Viewport API.
    /// </summary>
    public static class ViewportConstants
    {
        /// <summary>
        /// Default maximum duration for any transition if transition duration is not specified.
        ///
        /// This value is a timeout for animation, i.e. it guarantees that transition will be completed within this time.
        ///
        /// If this value is small, animation might be interrupted before finish.
        /// </summary>
        public const long DEFAULT_TRANSITION_MAX_DURATION_MS = 3_500;

        /// <summary>
        /// Default duration of a transition to another <see cref="IViewportState"/> if duration is not specifies by itersef itself.
        /// </summary>
        public const long DEFAULT_STATE_ANIMATION_DURATION_MS = 1000;

        /// <summary> 
        /// Default value of [pitch].
        /// </summary>
        public const double DEFAULT_FOLLOW_PUCK_VIEWPORT_STATE_PITCH = 45.0;

        /// <summary>
        /// Default zoom of [zoom].
        /// </summary>
        public const double DEFAULT_FOLLOW_PUCK_VIEWPORT_STATE_ZOOM = 16.35;
    }
}
