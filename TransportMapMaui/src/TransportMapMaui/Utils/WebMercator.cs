using TransportMapMaui.Models;

namespace TransportMapMaui.Utils
{
    /// <summary>
    /// WebMercator 3857 helper functions.
    /// </summary>
    public class WebMercator
    {
        private const int EarthRadius = 6378137;
        /// <summary>
        /// Half the equator, about 20037508.34 m, which is the X value at longitude 180.
        /// </summary>
        private const double OriginShift = Math.PI * EarthRadius;

        /// <summary>
        /// Returns the point in meters from input WGS84 input point.
        /// </summary>
        public static Point LatLonToMeters(double lat, double lon)
        {
            Point p = new()
            {
                X = lon * OriginShift / 180,
                Y = Math.Log(Math.Tan((90 + lat) * Math.PI / 360)) / (Math.PI / 180)
            };
            // Y is in degrees up to here and is scaled by the same factor as X.
            p.Y = p.Y * OriginShift / 180;
            return p;
        }

        /// <summary>
        /// Gets as-is distance between two points in metres.
        /// </summary>
        public static double GetDistance(Point a, Point b)
        {
            // This is a flat distance in projected metres. Away from the equator it is larger than
            // the distance on the ground.
            return Math.Sqrt(Math.Pow(a.X - b.X, 2) + Math.Pow(a.Y - b.Y, 2));
        }

        /// <summary>
        /// Gets as-is distance between two WGS84 points in metres.
        /// </summary>
        public static double GetDistance(double aLat, double aLon, double bLat, double bLon)
        {
            return GetDistance(LatLonToMeters(aLat, aLon), LatLonToMeters(bLat, bLon));
        }
    }
}
