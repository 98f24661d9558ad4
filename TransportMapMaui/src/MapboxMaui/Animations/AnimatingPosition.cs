namespace MapboxMaui.Animations
{
    /// <summary>
    /// Represents the position of the animation.
    /// </summary>
    public enum AnimatingPosition
    {
        /// <summary>
        /// The animation ends.
        /// </summary>
        End,
        /// <summary>
        /// The animation starts.
        /// </summary>
        Start,
        /// <summary>
        /// The animation is in progress.
        /// </summary>
        Current
    }
}
