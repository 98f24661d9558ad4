namespace MapboxMaui.Viewport
{
    /// <summary>
    /// Provides an interface for updating data and using subscription-based viewport updates.
    /// Used exclusively for transitioning between states.
    /// </summary>
    public interface IFollowPuckViewportState : IViewportState
    {
        /// <summary>
        /// When set to a new value, recomputes camera options if the state is being observed.
        /// </summary>
        FollowPuckViewportStateOptions Options { get; set; }
    }
}
