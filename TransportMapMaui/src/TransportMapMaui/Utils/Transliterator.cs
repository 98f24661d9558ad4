/*
 * Transliterates text to Latin script one UTF-16 code unit at a time. The string overload returns
 * "" for null or empty input and returns all-ASCII input unchanged. Otherwise it copies ASCII
 * characters as they are and sends each other character to the char overload. That overload tries
 * three sources in a fixed order: the full-code-point table codePoints, then the characters table
 * looked up by high byte and low byte, then canonical decomposition with only the ASCII parts
 * kept. Both tables are static and are only read.
 */
using System.Text;

namespace TransportMapMaui.Utils
{
    public static partial class Transliterator
    {
        /// <summary>
        /// Keyed by the whole code point, and checked before the characters table, so an entry here
        /// wins for that code. The char overload reads only index 0 of each array, so the first
        /// spelling listed is the one returned.
        /// </summary>
        private static readonly Dictionary<int, string[]> codePoints = new()
        {
            {0x0491, new [] {"g"}},
            {0x0490, new [] {"G"}},
            {0x2116, new [] {"#"}},
            {0x0401, new [] {"Yo"}},
            {0x0451, new [] {"yo"}},
            {0x0404, new [] {"Ye"}},
            {0x0407, new [] {"Yi"}},
            {0x0406, new [] {"I"}},
            {0x0454, new [] {"ye"}},
            {0x0457, new [] {"yi"}},
            {0x0456, new [] {"i"}},
            {0x0410, new [] {"A"}},
            {0x0411, new [] {"B"}},
            {0x0412, new [] {"V"}},
            {0x0413, new [] {"G"}},
            {0x0414, new [] {"D"}},
            {0x0415, new [] {"Ye", "E"}},
            {0x0416, new [] {"Zh", "Z"}},
            {0x0417, new [] {"Z"}},
            {0x0418, new [] {"I"}},
            {0x0419, new [] {"Y"}},
            {0x041a, new [] {"K"}},
            {0x041b, new [] {"L"}},
            {0x041c, new [] {"M"}},
            {0x041d, new [] {"N"}},
            {0x041e, new [] {"O"}},
            {0x041f, new [] {"P"}},
            {0x0420, new [] {"R"}},
            {0x0421, new [] {"S"}},
            {0x0422, new [] {"T"}},
            {0x0423, new [] {"U"}},
            {0x0424, new [] {"F"}},
            {0x0425, new [] {"Kh", "H"}},
            {0x0426, new [] {"Ts", "Tc"}},
            {0x0427, new [] {"Ch"}},
            {0x0428, new [] {"Sh"}},
            {0x0429, new [] {"Shch", "Ssh", "Sch"}},
            {0x042a, new [] {"\""}},
            {0x042e, new [] {"Yu"}},
            {0x042f, new [] {"Ya"}},
            {0x0430, new [] {"a"}},
            {0x0431, new [] {"b"}},
            {0x0432, new [] {"v"}},
            {0x0433, new [] {"g"}},
            {0x0434, new [] {"d"}},
            {0x0435, new [] {"ie", "e"}},
            {0x0436, new [] {"zh", "z"}},
            {0x0437, new [] {"z"}},
            {0x0438, new [] {"i"}},
            {0x0439, new [] {"i"}},
            {0x043a, new [] {"k"}},
            {0x043b, new [] {"l"}},
            {0x043c, new [] {"m"}},
            {0x043d, new [] {"n"}},
            {0x043e, new [] {"o"}},
            {0x043f, new [] {"p"}},
            {0x0440, new [] {"r"}},
            {0x0441, new [] {"s"}},
            {0x0442, new [] {"t"}},
            {0x0443, new [] {"u"}},
            {0x0444, new [] {"f"}},
            {0x0445, new [] {"kh", "h"}},
            {0x0446, new [] {"ts", "tc"}},
            {0x0447, new [] {"ch"}},
            {0x0448, new [] {"sh"}},
            {0x0449, new [] {"shch", "ssh", "sch"}},
            {0x044A, new [] {"y"}},
            {0x044b, new [] {"y"}},
            {0x044c, new [] {"\'"}},
            {0x044e, new [] {"iu", "yu"}},
            {0x044f, new [] {"ia", "ya"}}
        };

        #region Чарсплиты (тут кончается эта ваша БГН пасспорт ИКАО кривая хуйня и начинается нормальная транслитерация)
        /// <summary>
        /// Each row is keyed by the high byte of a UTF-16 code unit and indexed by its low byte. An
        /// empty entry drops that character from the output; a low byte past the row is not in it.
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
            // Null input also yields "", so callers of this overload never receive null.
            if (string.IsNullOrEmpty(input))
                return "";

            // A pure-ASCII input is returned as the same instance with no builder allocated. Any
            // other input is scanned here and then scanned again by the loop.
            if (input.All(x => x < 0x80))
                return input;

            // By default the capacity is twice the input length, so 10 characters start at 20.
            // Multi-letter spellings such as "Shch" can go past that, and the builder then grows.
            // An explicit negative capacity makes the StringBuilder constructor throw.
            StringBuilder sb = new(tempStringBuilderCapacity ?? input.Length * 2);

            // The loop walks UTF-16 code units, so the two halves of a surrogate pair are
            // transliterated separately.
            foreach (var ch in input)
            {
                // This gives the same result as the char overload's ASCII branch, but it appends
                // the char directly instead of allocating a one-character string.
                if (ch < 0x80)
                {
                    sb.Append(ch);
                    continue;
                }

                // An empty result from the char overload appends nothing, so that character
                // disappears from the output.
                sb.Append(ch.Translit());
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
            // The string overload maps each character through here. ASCII comes back as a
            // one-character string; Cyrillic and № take the main spelling of codePoints.
            if (c < 0x80)
                return new string(c, 1);

            // The char is widened to int to match the dictionary key.
            if (codePoints.TryGetValue(c, out var spellings))
                return spellings[0];

            // For example, c = 0x1E0C gives row 0x1E and index 0x0C, so the value comes from
            // chars[12] of that row.
            var row = (c & 0xFF00) >> 8;
            var index = c & 0xFF;

            // A missing row, or a low byte past the end of a row, falls through to the
            // decomposition fallback. Every row is far shorter than 256 entries, so most low bytes
            // in a known row still reach that fallback.
            if (characters.TryGetValue(row, out var chars) && index < chars.Length)
                return chars[index];

            // Other Latin letters with accents (ä, é, ñ...) give their base letter; a character
            // with no Latin base, such as ß or ł, gives "".
            return new string(c.ToString().Normalize(NormalizationForm.FormD).Where(x => x < 0x80).ToArray());
        }

        #endregion
    }
}
