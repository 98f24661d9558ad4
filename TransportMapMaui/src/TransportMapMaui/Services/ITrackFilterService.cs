/*
 * Declares a position filter fed latitude, longitude, accuracy and millisecond timestamps,
 * exposing the filtered values.
 */
namespace TransportMapMaui.Services
{
    public interface ITrackFilterService
    {
        float Accuracy { get; }
        double Lat { get; }
        double Lng { get; }
        bool Process(double latMeasurement, double lngMeasurement, float accuracy, long timeStampMs);
    }
}
