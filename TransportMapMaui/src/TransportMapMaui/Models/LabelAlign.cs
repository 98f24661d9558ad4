namespace TransportMapMaui.Models
{
    /// <summary>
    /// Represents the alignment options for a label.
    /// </summary>
    public enum LabelAlign
    {
        /// <summary>
        /// Align the label to the left.
        /// </summary>
        Left,

        /// <summary>
        /// Align the label to the right.
        /// </summary>
        Right
    }
}
