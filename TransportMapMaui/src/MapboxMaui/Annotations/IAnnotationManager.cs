namespace MapboxMaui.Annotations
{
    /// <summary>
    /// Interface representing an annotation manager.
    /// </summary>
    /// <typeparam name="TAnnotation">The type of annotation managed by this manager.</typeparam>
    public interface IAnnotationManager<TAnnotation> where TAnnotation : IAnnotation
    {
        /// <summary>
        /// Event that is triggered when annotations are selected.
        /// </summary>
        event EventHandler<AnnotationsSelectedEventArgs> AnnotationsSelected;

        /// <summary>
        /// Gets the ID of the annotation manager.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Gets the source ID of the annotation manager.
        /// </summary>
        string SourceId { get; }

        /// <summary>
        /// Gets the layer ID of the annotation manager.
        /// </summary>
        string LayerId { get; }

        /// <summary>
        /// Adds the specified annotations to the map.
        /// </summary>
        /// <param name="annotations">The annotations to add.</param>
        void AddAnnotations(params TAnnotation[] annotations);

        /// <summary>
        /// Updates the specified annotations on the map.
        /// </summary>
        /// <param name="annotations">The annotations to update.</param>
        void UpdateAnnotations(params TAnnotation[] annotations);

        /// <summary>
        /// Removes the annotations with the specified IDs from the map.
        /// </summary>
        /// <param name="annotationIDs">The IDs of the annotations to remove.</param>
        void RemoveAnnotations(params string[] annotationIDs);

        /// <summary>
        /// Removes all annotations from the map.
        /// </summary>
        void RemoveAllAnnotations();
    }
}
