namespace MapboxMaui.Animations
{
    /// <summary>
    /// Represents the animation timing curve.
    /// </summary>
    public enum TimingCurve
    {
        /// <summary>
        /// The acceleration from 0 reaching the maximum specific rate at the end.
        /// </summary>
        EaseIn,

        /// <summary>
        /// Slow, then up to maximum specific rate, and then back slowly again till 0.
        /// </summary>
        EaseInOut,

        /// <summary>
        /// Slow start, moving at maximum specific rate, and then going slower to 0.
        /// </summary>
        EaseOut,

        /// <summary>
        /// Linear curve implying constant rate.
        /// </summary>
        Linear
    }
}
