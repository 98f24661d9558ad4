using System.Text;

namespace TransportMapMaui.Utils
{
    public static partial class Transliterator
    {
        #region Чарсплиты (тут кончается эта ваша БГН пасспорт ИКАО кривая хуйня и начинается нормальная транслитерация)
        /// <summary>
        /// Each row is keyed by the high byte of a UTF-16 code unit and indexed by its low byte. An
        /// empty entry drops that character from the output.
        /// </summary>
        private static readonly Dictionary<int, string[]> characters = new()
        {
            [0x00] = ["", "", "", "gh", "", "", "", "", "", "", "", ">", "", "-", "", "", "^", "", "", "", "", "U", "", "", "", "", "-", "-"],
            [0x1E] = ["A", "a", "B", "b", "", "", "", "", "", "", "B", "c", "D", "d", "d", "d", "Q", "q", "E", "e", "Ef", "ef", "F", "f", "G", "g", "Gh", "gh"],
            [0x1F] = ["H", "h", "H", "h", "H", "h", "H", "h", "H", "", "I", "i", "I", "i", "I", "i", "I̧", "i̧", "Em", "em", "M", "m", "M", "m", "M", "m", "M", "m", "M", "m"],
            [0x20] = ["", "", "L", "l", "L", "l", "L", "l", "L", "l", "L", "l", "N", "n", "N", "n", "N", "n", "N", "n", "O", "o", "O", "o", "A^", "a^", "O", "o"],
            [0x21] = ["O”", "o”", "P", "p", "P", "p", "R", "r", "R", "r", "R", "r", "R", "r", "S", "s", "S", "s", "T", "t", "U", "u", "U", "u", "U", "u", "F¨", "f¨"],
            [0x22] = ["eM", "em", "R", "r", "R", "r", "L", "l", "Le", "le", "#", "", "", "", "", "", "", "", "sh", "sh", "ch", "ch", "ta", "ta", "Q", "", "y", "y"],
            [0x23] = ["Y", "y", "Z", "z", "3", "3", "#", "", "Zh", "zh", "3", "z", "O", "o", "o“", "o“", "H", "h", "3", "3", "K", "k", "A", "E", "", "", "", ""],
            [0x24] = ["", "", "", "", "", "", "", "", "zH", "zh", "3", "3", "X", "x", "", "", "Y", "y", "Ye", "ye", "", "", "", "", "", "", "", ""],
            [0x25] = ["", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "-", "", "", ""],
            [0x26] = ["", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""],
            [0x27] = ["", "", "", "", "", "", "", "", "", "", "I", "i", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""],
            [0xA6] = ["", "", "", "", "", "", "", "", "", "", "I̧", "i̧", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""],
            [0xD2] = ["", "", "", "", "", "", "", "", "", "", "", "", "'", "'", "", "", "", "", "'", "'", "", "", "", "", "'", "'", "'", "'"]
        };

        /// <summary>
        /// Получить транслит для укказанной строки.
        /// </summary>
        /// <param name="input">Исходная строка.</param>
        /// <param name="tempStringBuilderCapacity">Вместимость временной <c><see cref="StringBuilder"/></c>. По умолчанию
        /// равняется удвоенной длине <c>input</c>.</param>
        /// <returns>Латинская транслитерированная строка.</returns>
        public static string Translit(this string input, int? tempStringBuilderCapacity = null)
        {
            // Null and empty input both give an empty string, never null.
            if (string.IsNullOrEmpty(input))
                return "";

            // Pure ASCII input is returned as the same instance, so no builder is allocated.
            if (input.All(x => x < 0x80))
                return input;

            // By default the capacity is twice the input length, for example 20 for 10 characters,
            // because one character can become several letters.
            StringBuilder sb = new(tempStringBuilderCapacity ?? input.Length * 2);

            foreach (var ch in input)
            {
                // ASCII characters such as Latin letters, digits, spaces and punctuation are
                // copied unchanged into mixed text.
                if (ch < 0x80)
                {
                    sb.Append(ch);
                    continue;
                }

                // For example, U+1E0A splits into row 0x1E and index 0x0A. Each half of a
                // surrogate pair is split on its own.
                var pair = (ch & 0xFF00) >> 8;
                var code = ch & 0xFF;

                // A character whose high byte has no row is dropped, not copied.
                if (!characters.TryGetValue(pair, out var chars))
                    continue;

                sb.Append(chars[code]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Получить транслит для указанного символа.
        /// </summary>
        /// <param name="c">Символ для транслитерации.</param>
        /// <returns>Строка транслитерированного символа.</returns>
        public static string Translit(this char c)
        {
            // This uses the same mapping as the string overload. ASCII comes back as a
            // one-character string, and a character with no row gives "".
            if (c < 0x80)
                return new string(c, 1);

            var pair = (c & 0xFF00) >> 8;
            var code = c & 0xFF;

            return characters.TryGetValue(pair, out var chars) ? chars[code] : "";
        }

        #endregion
    }
}
