/*
 * Escapes a separator character with a backslash, and splits a string into two parts at the first
 * unescaped separator, unescaping both parts.
 */
using System;
namespace DevExpress.Diagram.Core.Native {
    static class StringEscapeHelper {
        const char Escaper = '\\';
        internal static Tuple<string, string> Split(string s, char separator) {
            var currentIndex = -1;
            var escaping = false;
            var currentPos = 0;
            // A backslash escapes only the next character. Example: splitting a\;b;c at ';' skips
            // the escaped one and gives "a;b" and "c".
            foreach(var ch in s) {
                if(ch == separator) {
                    if(!escaping) {
                        currentIndex = currentPos;
                        break;
                    }
                }
                if(ch == Escaper)
                    escaping = true;
                else
                    escaping = false;
                currentPos++;
            }
            if(currentIndex == -1)
                throw new InvalidOperationException("The string should have a separator.");
            return Tuple.Create(
                UnescapeString(s.Substring(0, currentIndex), separator),
                UnescapeString(s.Substring(currentIndex + 1), separator));
        }
        internal static string EscapeString(string s, char separator) {
            // Only the separator is escaped; backslashes already in the string are left as they
            // are.
            return s.Replace(separator.ToString(), Escaper.ToString() + separator);
        }
        static string UnescapeString(string s, char separator) {
            return s.Replace(Escaper.ToString() + separator, separator.ToString());
        }
    }
}
