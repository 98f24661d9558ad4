/*
 * Exposes three observable GeoJSON feature collections for stations across, secondary stations and
 * station connections.
 */
using GeoJSON.Text.Feature;

namespace TransportMapMaui.ViewModels
{
    public interface IMapViewModel
    {
        ObservableCollectionEx<Feature> StationsAcross { get; }
        ObservableCollectionEx<Feature> StationsSecondary { get; }
        ObservableCollectionEx<Feature> StationsConnections { get; }
    }
}
