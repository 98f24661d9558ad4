namespace MapboxMaui.Viewport
{
    /// <summary>
    /// Representing the reason of switching current status.
    /// <see cref="ViewportStatus"/>
    /// </summary>
    public enum ViewportStatusChangeReason
    {
        /// <summary>
        /// Request to go into IDLE.
        /// <see cref="ViewportStatus.Idle"/>
        /// </summary>
        IdleRequested,

        /// <summary>
        /// Request to transit to another state.
        /// <see cref="ViewportStatus.Transitioning"/>
        /// </summary>
        TransitionStarted,

        /// <summary>
        /// Transition is successfully completed.
        /// </summary>
        TransitionSucceeded,

        /// <summary>
        /// Transition is failed and might have been interrupted with other transition.
        /// </summary>
        TransitionFailed,

        /// <summary>
        /// User interacts with camera and it leads to close current state.
        /// <see cref="ViewportStatus.State"/>
        /// </summary>
        UserInteraction,
    }
}
