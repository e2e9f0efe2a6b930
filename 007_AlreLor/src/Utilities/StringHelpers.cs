/*
 * String helpers that share no state: WordWrap splits text into CRLF-separated lines near a
 * maximum length, breaking after blanks or punctuation where it can, while the other two filter a
 * code string and encode text for HTML.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace AlreLor.Utilities
{
    public static class StringHelpers
    {
        public static string WordWrap(string text, int maxLineLength)
        {
            var str = new StringBuilder();
            int spaceIndex;
            int currentIndex = 0;
            char[] trimChars = new[] { ' ', '\r', '\n', '\t' };
            bool firstTime = true;

            do
            {
                // If the rest fits, it is taken whole; otherwise the break falls after the last
                // break character at or before currentIndex + maxLineLength, so "aaa bbb ccc" with
                // 5 gives "aaa", "bbb" and "ccc".
                spaceIndex = currentIndex + maxLineLength > text.Length ? text.Length : text.LastIndexOfAny(new[] { ' ', ',', '.', '?', '!', ':', ';', '-', '\r', '\n', '\t' }, Math.Min(text.Length - 1, currentIndex + maxLineLength)) + 1;
                // With no break character in reach the line is cut hard, splitting a long word.
                if (spaceIndex <= currentIndex)
                    spaceIndex = Math.Min(currentIndex + maxLineLength, text.Length);
                if (!firstTime)
                    str.Append("\r\n");
                firstTime = false;
                str.Append(text.Substring(currentIndex, spaceIndex - currentIndex).Trim(trimChars));
                currentIndex = spaceIndex;
            }
            while (spaceIndex < text.Length);

            return str.ToString();
        }

        // Keeps letters, digits, blanks and '-' (the registration code format needs the dash).
        public static string ReplaceNonAlphaNumericChars(string sourceString, string replaceWith)
        {
            Regex alphaNumeric = new Regex("[^a-zA-Z0-9 -]");
            return alphaNumeric.Replace(sourceString, replaceWith);
        }

        // Encodes text for an HTML view: markup characters become entities, line breaks become <br/>.
        public static string StringToHtml(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            // CRLF becomes \n first, so no stray \r is left before each <br/>.
            return WebUtility.HtmlEncode(text).Replace("\r\n", "\n").Replace("\n", "<br/>");
        }
    }
}
