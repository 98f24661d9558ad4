/*
 * Collapses each whitespace run, tabs and newlines included, into one space without trimming.
 */
using System.Text.RegularExpressions;

namespace TransportMapMaui.Extensions
{
    public static class StringExtensions
    {
        public static string ToStringWithoutMultipleSpaces(this string value)
        {
            return Regex.Replace(value, @"\s+", " ");
        }
    }
}
