/*
 * Treats two transport types as similar when they are equal. Beyond that, metro and tram accept
 * each other and train when first, while train first matches only train.
 */
namespace TransportMapMaui.Models
{
    public class TransportTypeComparer
    {
        public static bool IsSimilar(TransportType type1, TransportType type2)
        {
            return type1 == type2
                || ((type1 == TransportType.Metro) && ((type2 == TransportType.Train) || (type2 == TransportType.Tram)))
                || ((type1 == TransportType.Tram) && ((type2 == TransportType.Metro) || (type2 == TransportType.Train)));
        }
    }
}
