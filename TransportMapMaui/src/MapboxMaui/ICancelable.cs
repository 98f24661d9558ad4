namespace MapboxMaui
{
    /// <summary>
    /// Represents a cancelable object.
    /// </summary>
    public interface ICancelable
    {
        /// <summary>
        /// Cancels current async task.
        /// </summary>
        void Cancel();
    }
}
