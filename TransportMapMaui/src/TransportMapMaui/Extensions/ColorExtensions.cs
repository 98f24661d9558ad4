using Microsoft.Maui.Graphics;

namespace TransportMapMaui.Extensions
{
    public static class ColorExtensions
    {
        /// <summary>
        /// this method calculate perceived luminance of a color
        /// </summary>
        /// <param name="c">The Color</param>
        /// <returns>Optimal counter color</returns>
        public static Color ToCounterColor(this Color c)
        {
            // 0.299 * R + 0.587 * G + 0.114 * B

            // It is based on research indicating that the human eye is more sensitive to
            // rendering onscreen brightness on the desktop than within print media.
            var luminance = (0.299 * c.Red + 0.587 * c.Green + 0.114 * c.Blue) * 1.05;

            // https://stackoverflow.com/questions/11867545/change-text-color-based-on-brightness-of-the-covered-background-area
            if (luminance > 0.73)
            {
                // Example: pure yellow gives (0.299 + 0.587) * 1.05 ≈ 0.93, above 0.73, so black
                // text; pure red gives ≈ 0.31, so white.
                return Colors.Black;
            }
            // The 0.73 threshold and the 1.05 factor push mid-tones towards white text, since only
            // quite light backgrounds get black.
            return Colors.White;
        }
    }
}
