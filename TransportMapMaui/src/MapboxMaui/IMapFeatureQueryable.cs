using MapboxMaui.Query;
using Microsoft.Maui.Graphics;

namespace MapboxMaui {
    /// <summary>
    /// Hit-testing on the drawn map. The point is a MAUI graphics point on the view, not a latitude
    /// and longitude.
    /// </summary>
    public interface IMapFeatureQueryable
    {
        /// <summary>
        /// Queries the rendered features
        /// </summary>
        /// <param name="screenCoordinate">
        /// The coordinates of map point for searching.
        /// </param>
        /// <param name="options">
        /// Options for query.
        /// </param>
        /// <returns>
        /// A future are A future with results.where you can get a list containing the features that match the query options.
        /// </returns>
        public Task<IEnumerable<QueriedRenderedFeature>> QueryRenderedFeaturesWith(Point point, RenderedQueryOptions options);
    }
}
