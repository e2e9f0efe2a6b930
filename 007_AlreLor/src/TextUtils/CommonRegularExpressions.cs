/*
 * Provides shared regular expressions for finding file paths, numbers, dates, GUIDs, hex literals
 * and web addresses in text. Each pattern is wrapped in a Lazy<Regex>, so the compiled Regex is
 * built on the first read of its property and that same instance is returned afterwards.
 */
using System;
using System.Text.RegularExpressions;

namespace AlreLor.TextUtils
{
    public class CommonRegularExpressions
    {




        /// <summary>
        /// Anchored at both ends with Multiline, so a line must be a whole path: a drive letter, a
        /// colon and a slash, or a leading double backslash, then no : * ? " &lt; &gt; or newline.
        /// C:\temp\a.txt matches, temp\a.txt does not.
        /// </summary>
        private static Lazy<Regex> m_FilePathMatchRegEx = new Lazy<Regex>(() => new Regex(@"^([a-z]:(\\|/)|\\\\)[^:*?""<>\n]*$", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.CultureInvariant));
        /// <summary>
        /// IgnorePatternWhitespace makes the pattern ignore its spaces and # notes. File and
        /// extesntion are optional together, so a bare folder path ending in a backslash also
        /// matches.
        /// </summary>
        private static Lazy<Regex> m_FilePathExtractRegEx = new Lazy<Regex>(() => new Regex("(?<drive>(?:[a-z]:)|\\\\) # local drive letter \r\n      (?<folder>\\\\[^:*?\"'<>\\r\\n]+\\\\) #some fodler path\r\n      (?:(?<file>[^:*?\"'<>\\r\\n]*) #filename\r\n      (?<extesntion>\\.[^:*?\"'<>\\n\\s.]*){1} #extension (usually don't have spaces)\r\n      ){0,1}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));


        /// <summary>
        /// Alternatives are tried in order, so 1.5e3 is matched whole as a decimal with an
        /// exponent, not as 1.
        /// </summary>
        private static Lazy<Regex> m_NumberExtractRegEx = new Lazy<Regex>(() => new Regex(@"\b(([0-9]*\.[0-9]+([Ee][\+\-]?[0-9]+)?)|([0-9]+[Ee][\+\-]?[0-9]+)|(\d+))\b", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));
        /// <summary>
        /// A dot counts as a word boundary, so 3.14 yields two matches, 3 and 14.
        /// </summary>
        private static Lazy<Regex> m_IntegersExtractRegEx = new Lazy<Regex>(() => new Regex(@"\b\d+\b", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));


        /// <summary>
        /// Accepts years 2000 to 2099, months 01 to 12 and days 01 to 31, optionally followed by a
        /// time with hours 00 to 23. The two date separators are separate groups, so - and / may be
        /// mixed.
        /// </summary>
        private static Lazy<Regex> m_DateExtractRegEx = new Lazy<Regex>(() => new Regex(@"\b20\d{2}(-|\/)((0[1-9])|(1[0-2]))(-|\/)((0[1-9])|([1-2][0-9])|(3[0-1]))((T|\s)(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(,\d{0,3}){0,1}){0,1}\b", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));


        /// <summary>
        /// After a { or (, the hyphen after the first eight digits is required. Once that hyphen is
        /// present, each four-character group must end in one. The closing character must match the
        /// opening one.
        /// </summary>
        private static Lazy<Regex> m_GuidExtractRegEx = new Lazy<Regex>(() => new Regex(@"(?i)\b(?<brace>(?<curly>\{)|(?<round>\())?[\dA-F]{8}(?(brace)(?<sep>-)|(?<sep>-)?)(?:[\dA-Z]{4}(?(sep)-)){3}[\dA-F]{12}(?(curly)\})(?(round)\))\b", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));
        /// <summary>
        /// Lookarounds keep the digits out of the match, so in 1,000 only the comma is matched.
        /// </summary>
        private static Lazy<Regex> m_PunctuationBetweenNumbersRegEx = new Lazy<Regex>(() => new Regex(@"(?<=\d+)\p{P}(?=\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));
        /// <summary>
        /// IgnoreCase lets both 0x and 0X prefixes, and upper or lower hex digits, match.
        /// </summary>
        private static Lazy<Regex> m_HexNumberExtractRegEx = new Lazy<Regex>(() => new Regex(@"\b0x[0-9a-f]+\b", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));

        private static Lazy<Regex> m_WebUrlRegEx = new Lazy<Regex>(() => new Regex(@"(http|https|ftp|mailto|)\://|[a-zA-Z0-9\-\.]+\.[a-zA-Z](:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*[^\.\,\)\(\s]", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant));

        public static Regex FilePathMatchRegEx
        {
            get
            {
                return m_FilePathMatchRegEx.Value;
            }
        }

        public static Regex FilePathExtractRegEx
        {
            get
            {
                return m_FilePathExtractRegEx.Value;
            }
        }

        public static Regex NumberExtractRegEx
        {
            get
            {
                return m_NumberExtractRegEx.Value;
            }
        }

        public static Regex IntegersExtractRegEx
        {
            get
            {
                return m_IntegersExtractRegEx.Value;
            }
        }

        public static Regex DateExtractRegEx
        {
            get
            {
                return m_DateExtractRegEx.Value;
            }
        }

        public static Regex GuidExtractRegEx
        {
            get
            {
                return m_GuidExtractRegEx.Value;
            }
        }

        public static Regex PunctuationBetweenNumbersRegEx
        {
            get
            {
                return m_PunctuationBetweenNumbersRegEx.Value;
            }
        }

        public static Regex HexNumberExtractRegEx
        {
            get
            {
                return m_HexNumberExtractRegEx.Value;
            }
        }

        public static Regex WebUrlRegExRegEx
        {
            get
            {
               return  m_WebUrlRegEx.Value;
            }
        }
    }

}
