namespace MapboxMaui.Offline
{
    /// <summary>
    /// Network restriction options for the offline manager.
    /// </summary>
    public enum NetworkRestriction : long
    {
        /// <summary>
        /// Allows network access.
        /// </summary>
        None = 0,

        /// <summary>
        /// Disallows network access for assets over expensive networks.
        /// </summary>
        DisallowExpensive = 1,

        /// <summary>
        /// Disallows all network access.
        /// </summary>
        DisallowAll = 0xFF
    }
}
