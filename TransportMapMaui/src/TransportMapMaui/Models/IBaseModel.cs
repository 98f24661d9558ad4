namespace TransportMapMaui.Models
{
    /// <summary>
    /// Represents a base model for all the models in the application.
    /// </summary>
    public interface IBaseModel
    {
        /// <summary>
        /// Gets or sets the ID of the model.
        /// </summary>
        public int ID { get; set; }
    }
}
