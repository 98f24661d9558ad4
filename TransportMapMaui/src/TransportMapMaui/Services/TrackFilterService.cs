namespace TransportMapMaui.Services
{
    /// <summary>
    /// A one-dimensional Kalman filter applied to latitude and longitude alike. The estimate's
    /// variance (m²) grows by elapsed seconds × SpeedMetresPerSecond² between fixes, and each fix
    /// pulls the estimate by the gain variance / (variance + accuracy²). A fix without a positive
    /// accuracy, or older than the last taken one, is refused.
    /// </summary>
    public class TrackFilterService : ITrackFilterService
    {
        /// <summary>
        /// How fast the position is assumed to drift between fixes (a rider in town).
        /// </summary>
        private const double SpeedMetresPerSecond = 3;

        private double _variance = -1; // negative until the first fix
        private long _timeStampMs;

        public float Accuracy => _variance < 0 ? 0 : (float)Math.Sqrt(_variance);
        public double Lat { get; private set; }
        public double Lng { get; private set; }

        public bool Process(double latMeasurement, double lngMeasurement, float accuracy, long timeStampMs)
        {
            if (!(accuracy > 0) || (_variance >= 0 && timeStampMs < _timeStampMs))
                return false;

            var measurementVariance = (double)accuracy * accuracy;
            if (_variance < 0)
            {
                Lat = latMeasurement;
                Lng = lngMeasurement;
                _variance = measurementVariance;
            }
            else
            {
                _variance += (timeStampMs - _timeStampMs) / 1000.0 * SpeedMetresPerSecond * SpeedMetresPerSecond;
                var gain = _variance / (_variance + measurementVariance);
                Lat += gain * (latMeasurement - Lat);
                Lng += gain * (lngMeasurement - Lng);
                _variance *= 1 - gain;
            }
            _timeStampMs = timeStampMs;
            return true;
        }
    }
}
