/*
 * String helpers for cutting text to a length, padding to an exact width, wrapping at punctuation
 * or whitespace, replacing several characters, comparing against a list, and splitting camel-case
 * names into words.
 */
using System;
using System.Linq;
using System.Text;

namespace AlreLor.ApplicationBuildingBlocks.Extensions
{
    public static class StringExtensions
    {
        public static string Truncate(string value, int maxLength)
        {
            // Null and empty input come back unchanged.
            return string.IsNullOrEmpty(value) ? value : value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        public static string PadTLeft(string text, int totalWidth, char paddingChar)
        {
            // Truncates first and then pads, so the result is always exactly totalWidth long, e.g.
            // ("abcdef", 4) gives "abcd" and ("ab", 4, '0') gives "00ab".
            return (text.Length > totalWidth ? text.Substring(0, totalWidth) : text).PadLeft(totalWidth, paddingChar);
        }

        public static string PadTRight(string text, int totalWidth, char paddingChar)
        {
            return (text.Length > totalWidth ? text.Substring(0, totalWidth) : text).PadRight(totalWidth, paddingChar);
        }

        public static string WordWrap(string text, int maxLineLength)
        {
            var str = new StringBuilder();
            int spaceIndex;
            int currentIndex = 0;
            char[] trimChars = new[] { ' ', '\r', '\n', '\t' };
            bool firstTime = true;

            do
            {
                // Searches backward from currentIndex + maxLineLength for the last delimiter and
                // breaks just after it. If no delimiter lies beyond currentIndex, the next check
                // cuts hard at maxLineLength. For example, "hello world foo" with 8 breaks after
                // index 5 and then after 11, giving "hello", "world" and "foo".
                spaceIndex = currentIndex + maxLineLength > text.Length ? text.Length : text.LastIndexOfAny(new[] { ' ', ',', '.', '?', '!', ':', ';', '-', '\r', '\n', '\t' }, Math.Min(text.Length - 1, currentIndex + maxLineLength)) + 1;
                if (spaceIndex <= currentIndex)
                    spaceIndex = Math.Min(currentIndex + maxLineLength, text.Length);
                // Joins the lines with CRLF, with no separator before the first one.
                if (!firstTime)
                    str.Append("\r\n");
                firstTime = false;
                // Whitespace is trimmed from both ends of each piece, so a delimiter kept at the
                // break point does not leave a trailing space.
                str.Append(text.Substring(currentIndex, spaceIndex - currentIndex).Trim(trimChars));
                currentIndex = spaceIndex;
            }
            while (spaceIndex < text.Length);

            return str.ToString();
        }

        public static string ReplaceAll(string str, char[] charsToReplace, string replaceWith)
        {
            var ret = str;
            foreach (var ch in charsToReplace)
            {
                // Runs in array order over the result so far, so characters introduced by
                // replaceWith can be replaced again; for example, {'a','x'} with "x!" turns "a"
                // into "x!!".
                ret = ret.Replace(ch.ToString(), replaceWith);
            }
            return ret;
        }

        public static bool IsIn(string source, string[] values, bool CaseSensitive = true)
        {
            // Uses current-culture rules, so equality can depend on the thread's culture.
            var comparison = CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            foreach (var item in values)
            {
                if (string.Equals(source, item, comparison))
                    return true;
            }
            return false;
        }

        public static string ToCapitalizedFieldName(string name)
        {
            var str = new StringBuilder();
            for (int i = 0; i <= name.Length - 1; i++)
            {
                // A space goes before an upper-case letter or digit only when the previous
                // character is lower case, e.g. "DueDate2" gives "Due Date 2" and "ID" stays
                // unchanged.
                if (i > 0 && (char.IsUpper(name[i]) || char.IsNumber(name[i])) && char.IsLower(name[i - 1]))
                {
                    str.Append(" ");
                    str.Append(name[i]);
                }
                else
                    str.Append(name[i]);
            }
            return str.ToString();
        }
    }
}
