/*
 * String helpers as extension methods: filtering to letters and digits, wrapping at a width,
 * replacing a set of characters, and matching against a list. The first three return a null text
 * as it is, while IsIn compares it like any other value.
 */
using System;
using System.Linq;
using System.Text;

namespace AlreLor.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Keeps letters and digits only.
        /// </summary>
        public static string RemoveSpecialCharactersAndSpaces(this string str)
        {
            if (str == null)
            {
                return null;
            }
            var sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                // char.IsLetterOrDigit accepts Unicode letters too, so "Café-1 x" becomes
                // "Café1x".
                if (char.IsLetterOrDigit(c))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Breaks the text into lines of at most width characters, at spaces where it can.
        /// </summary>
        public static string WordWrap(this string text, int width)
        {
            if (string.IsNullOrEmpty(text) || width <= 0)
            {
                return text;
            }
            var sb = new StringBuilder();
            // Existing line breaks are kept: each paragraph is wrapped on its own and ends with a
            // newline, and the final newline is cut off at the end.
            foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                int lineLength = 0;
                foreach (string word in paragraph.Split(' '))
                {
                    string rest = word;
                    // A word longer than width is cut into width-sized pieces, each on its own
                    // line. With width 3, "aaaaaaa bb" gives "aaa", "aaa", "a", "bb" on four
                    // lines, since "a bb" would need 4 characters.
                    while (rest.Length > width)
                    {
                        if (lineLength > 0)
                        {
                            sb.Append(Environment.NewLine);
                        }
                        sb.Append(rest.Substring(0, width));
                        rest = rest.Substring(width);
                        lineLength = width;
                    }
                    // Breaks before the word when a space plus the word would pass width; repeated
                    // spaces give empty words, which add a space while they fit.
                    if (lineLength > 0 && lineLength + 1 + rest.Length > width)
                    {
                        sb.Append(Environment.NewLine);
                        lineLength = 0;
                    }
                    else if (lineLength > 0)
                    {
                        sb.Append(' ');
                        lineLength++;
                    }
                    sb.Append(rest);
                    lineLength += rest.Length;
                }
                sb.Append(Environment.NewLine);
            }
            // Drops the newline added after the last paragraph.
            return sb.ToString(0, sb.Length - Environment.NewLine.Length);
        }

        /// <summary>
        /// Replaces each of the characters with the replacement.
        /// </summary>
        public static string ReplaceAll(this string text, char[] chars, string replacement)
        {
            if (text == null)
            {
                return null;
            }
            var sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                // Each listed character becomes the whole replacement string: ("a,b;c", {',',
                // ';'}, " - ") gives "a - b - c".
                if (chars.Contains(c))
                {
                    sb.Append(replacement);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Whether the text is one of the values.
        /// </summary>
        public static bool IsIn(this string text, string[] values, bool caseSensitive = true)
        {
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            // A null values array gives false; a null text matches a null entry in values.
            return values != null && values.Any(v => string.Equals(text, v, comparison));
        }
    }
}
