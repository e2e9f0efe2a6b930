/*
 * Builds the status bar text for an item's width, height and angle.
 */
using DevExpress.Diagram.Core.Localization;
using System.Linq;
using System.Windows;

namespace DevExpress.Diagram.Core.Native
{
    public static class StatusBarHelper
    {
        /// <summary>
        /// values must hold at least three entries, in width, height, angle order; a null array
        /// returns an empty string. Entries that are null, unset or of the wrong type are left out,
        /// and the rest are joined with four spaces. For example, with width and angle set and
        /// height unset, the result has two parts.
        /// </summary>
        public static string GetItemStatusBarString<TLength, TAngle>(object[] values) where TLength : struct where TAngle : struct
        {
            var resultString = string.Empty;
            if (values == null) return resultString;

            string[] strings = new[]
            {
                GetValueString<TLength>(values[0], DiagramControlStringId.StatusBarWidth),
                GetValueString<TLength>(values[1], DiagramControlStringId.StatusBarHeight),
                GetValueString<TAngle>(values[2], DiagramControlStringId.StatusBarAngle, "{0}: {1:0.##}°")
            };
            var definedStrings = strings.Where(x => !string.IsNullOrEmpty(x));
            foreach (var str in definedStrings)
            {
                resultString += str;
                if (str != definedStrings.Last())
                    resultString += "    ";
            }
            return resultString;
        }

        /// <summary>
        /// Lengths show up to three decimals and angles up to two, formatted with the current UI
        /// culture.
        /// </summary>
        static string GetValueString<TValue>(object value, DiagramControlStringId id, string formatString = "{0}: {1:0.###}")
        {
            if (value != null && value is TValue && value != DependencyProperty.UnsetValue)
                return string.Format(
                    System.Globalization.CultureInfo.CurrentUICulture,
                    formatString,
                    DiagramControlLocalizer.GetString(id),
                    ((TValue)value));
            return string.Empty;
        }
    }
}
