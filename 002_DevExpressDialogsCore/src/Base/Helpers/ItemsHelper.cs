/*
 * Parses dialog filter strings into ItemsFilterInfo entries, tests shell items and names against
 * their patterns, and turns names the user typed into full paths with an extension.
 * ParseFilterString splits description and pattern pairs, and it can append the patterns to each
 * description. EnsureFileNames and EnsureArchiveFileNames run every input through
 * EnsureFileNameCore, each with its own existence check. EnsureFileNameCore uses
 * GetFilterExtensions and GetFullPathWithExtensions to choose an extension. The index helpers
 * convert between a 1-based filter index and a 0-based selected index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.Dialogs.Core.Items;
namespace DevExpress.Dialogs.Core.Base.Helpers {
    static class ItemsHelper {
        static char FilterSeparator = '|';
        static char FilterExpressionSeparator = ';';
        static char FilterExtensionSeparator = '.';
        static string FilterExtensionInDescriptinSeparator = ", ";
        static string ExceptionText = "Filter string you provided is not valid. The filter string must contain a description of the filter, followed by the vertical bar (|) and the filter pattern. The strings for different filtering options must also be separated by the vertical bar. Example: 'Text files (*.txt)|*.txt|All files (*.*)|*.*'";
        static Regex ItemExp = new Regex(@".*\..*");
        /// <summary>
        /// ConvertFilterExpression relies on '.' being replaced before '*'. '*.txt' is meant to
        /// become '.*\.txt'. Replacing '*' first would turn its inserted '.' into '\.'.
        /// </summary>
        static Dictionary<string, string> QuantifiersMap = new Dictionary<string, string>() { { FilterExtensionSeparator.ToString(), @"\." }, { @"*", @".*" } };
        internal static bool FilterShellObject(IShellObject item, ItemsFilterInfo filter) {
            // Folders pass every filter so the user can still move between them, but archives are
            // tested like files.
            if (item is IShellObjectFolder && !DialogsShellHelper.IsArchive(item))
                return true;
            return FilterFullText(item.FullText, filter);
        }
        internal static bool FilterFullText(string fullText, ItemsFilterInfo filter) {
            if (filter == null)
                return true;
            // An ItemsFilterInfo with no expressions matches nothing.
            return filter.FilterExpressions.Any(x => x.Match(fullText).Success);
        }
        public static ItemsFilterInfo[] ParseFilterString(string filterString, bool supportMultiDottedExtensions, bool autoUpdateFilterDescription) {
            List<ItemsFilterInfo> result = new List<ItemsFilterInfo>();
            if (string.IsNullOrEmpty(filterString))
                return result.ToArray();
            string[] filterGroups = filterString.Split(FilterSeparator);
            // Parts must come in description and pattern pairs. 'Text|*.txt|All' splits into three
            // parts and throws, and so does a trailing '|'.
            if (filterGroups.Length % 2 != 0)
                throw new InvalidOperationException(ExceptionText);
            for (int i = 0; i < filterGroups.Length - 1; i += 2) {
                // Each pattern group is split on ';' and every part is trimmed and corrected
                // separately.
                result.Add(new ItemsFilterInfo(UpdateFilterDescription(filterGroups[i], filterGroups[i + 1], autoUpdateFilterDescription), filterGroups[i + 1].Split(FilterExpressionSeparator).Select(x => CorrectFilterExtension(x, supportMultiDottedExtensions))));
            }
            return result.ToArray();
        }
        /// <summary>
        /// Without multi-dotted support, only the first and last dot-separated parts are kept.
        /// '*.tar.gz' becomes '*.gz', and '*.' becomes '*' because CombineExtension drops an empty
        /// extension.
        /// </summary>
        static string CorrectFilterExtension(string filterString, bool supportMultyDottedExtensions) {
            string normalizedFilterString = filterString.Trim();
            if (supportMultyDottedExtensions)
                return normalizedFilterString;
            string[] extensionParts = normalizedFilterString.Split(FilterExtensionSeparator);
            if (extensionParts.Length == 1)
                return normalizedFilterString;
            return CombineExtension(extensionParts.First(), extensionParts.Last());
        }
        static string UpdateFilterDescription(string filterDescription, string filterExpression, bool autoUpdateFilterDescription) {
            // The description stays unchanged when auto-update is off, or when it already has
            // parentheses and contains one of the patterns. For example, 'Text files (*.txt)'
            // stays as it is, while 'Text files' with '*.txt;*.log' becomes 'Text files (*.txt,
            // *.log)'.
            if (!autoUpdateFilterDescription || NeedUpdateFilterDescription(filterDescription, filterExpression))
                return filterDescription;
            return string.Format("{0} ({1})", filterDescription, filterExpression.Replace(FilterExpressionSeparator.ToString(), FilterExtensionInDescriptinSeparator));
        }
        static bool NeedUpdateFilterDescription(string filterDescription, string filterExpression) {
            return filterDescription.Contains('(') && filterDescription.Contains(')') && filterExpression.Split(FilterExpressionSeparator).Any(x => filterDescription.Contains(x));
        }
        /// <summary>
        /// Anchors the whole name and ignores case, so '*.txt' gives '^.*\.txt$'. That pattern
        /// matches 'A.TXT' but not 'a.txt.bak'.
        /// </summary>
        internal static Regex ConvertFilterExpression(string expression) {
            var result = expression;
            foreach(var item in QuantifiersMap)
                result = result.Replace(item.Key, item.Value);
            var regex = new Regex(result.ToRegularPattern(), RegexOptions.IgnoreCase);
            return regex;
        }
        static string ToRegularPattern(this string pattern) {
            return string.Format("^{0}$", pattern);
        }
        public static int ConvertToSelectedFilterIndex(int filtersCount, int filterIndex) {
            // Larger indexes clamp to the last filter and indexes below 1 give 0. With 3 filters,
            // 2 gives 1 and 5 gives 2.
            if (filterIndex > filtersCount)
                return filtersCount - 1;
            if (filterIndex < 1)
                return 0;
            return filterIndex - 1;
        }
        public static int ConvertFromSelectedFilterIndex(int selectedFilterIndex) {
            return selectedFilterIndex + 1;
        }
        internal static FilePathInfo<TItem>[] EnsureArchiveFileNames<TItem>(IEnumerable<TItem> workItems, IEnumerable<string> archiveItems, bool checkFileExist, bool addExtension, ItemsFilterInfo filter, string defaultExtension, Func<TItem, string> itemConverter) {
            if (workItems == null)
                return null;
            // Existence here means the converted name appears in archiveItems, not on disk.
            return workItems.Select(item => EnsureFileNameCore(itemConverter(item), checkFileExist, name => archiveItems.Contains(name), addExtension, filter, defaultExtension, item)).ToArray();
        }
        internal static FilePathInfo<string>[] EnsureFileNames(IEnumerable<string> fullPaths, bool checkFileExist, bool addExtension, ItemsFilterInfo filter, string defaultExtension) {
            if (fullPaths == null)
                return null;
            return fullPaths.Select(fullPath => EnsureFileNameCore(fullPath, checkFileExist, path => {
                try {
                    return System.IO.File.Exists(path);
                }
                catch(ArgumentException) {
                    return false;
                }
            }, addExtension, filter, defaultExtension, fullPath)).ToArray();
        }
        /// <summary>
        /// The FilePathInfo built here gets two flags. The first is true unless existence is
        /// required and the path is missing. The second is the actual result of isPathExist.
        /// </summary>
        internal static FilePathInfo<TItem> EnsureFileNameCore<TItem>(string fullPath, bool checkPathExist, Func<string, bool> isPathExist, bool addExtension, ItemsFilterInfo filter, string defaultExtension, TItem tag) {
            if (string.IsNullOrEmpty(fullPath) || string.IsNullOrWhiteSpace(fullPath))
                throw new ArgumentNullException("Full path is incorrect: " + fullPath);
            var itemName = StringHelper.GetFileName(fullPath);
            // A name that already ends with '.' plus one of the filter extensions is used
            // unchanged. For example, 'notes.txt' under '*.txt' is kept.
            if (GetFilterExtensions(filter, defaultExtension).Any(filterExtension => itemName.EndsWith(FilterExtensionSeparator + filterExtension))) {
                var isExist = isPathExist(fullPath);
                return new FilePathInfo<TItem>(fullPath, checkPathExist ? isExist : true, isExist, tag);
            }
            if (addExtension) {
                // Candidates are probed in order, and only up to the first acceptable one. For
                // example, 'report' with '*.doc;*.txt', default 'txt', and only 'report.txt' on
                // disk resolves to 'report.txt'. If no candidate exists, the path plus the default
                // extension is used.
                var name = GetFullPathWithExtensions(fullPath, filter, defaultExtension).Select(x => new { Path = x, IsExist = isPathExist(x) }).FirstOrDefault(x => checkPathExist ? x.IsExist : true) ?? new { Path = CombineExtension(fullPath, defaultExtension), IsExist = isPathExist(CombineExtension(fullPath, defaultExtension)) };
                return new FilePathInfo<TItem>(name.Path, checkPathExist ? name.IsExist : true, name.IsExist, tag);
            }
            else {
                var isExist = isPathExist(fullPath);
                return new FilePathInfo<TItem>(fullPath, checkPathExist ? isExist : true, isExist, tag);
            }
        }
        internal static string[] GetFullPathWithExtensions(string fullPath, ItemsFilterInfo filter, string defaultExtension) {
            if (string.IsNullOrEmpty(fullPath) || string.IsNullOrWhiteSpace(fullPath))
                throw new InvalidOperationException("Parameter 'fullPath' can not be null or empty");
            var fullPathFileName = System.IO.Path.GetFileName(fullPath);
            // The name is left as it is when it already ends with the default extension, ignoring
            // case.
            var defaultRegex = new Regex(string.Format(@"^.*\.{0}$", defaultExtension), RegexOptions.IgnoreCase);
            if (defaultRegex.IsMatch(fullPathFileName))
                return new[] { fullPath };
            // A null filter counts as no match, so the code falls through to building one
            // candidate per filter extension.
            if (filter.Return(x => x.FilterExpressions.Any(exp => exp.IsMatch(fullPathFileName)), () => false))
                return new[] { fullPath };
            return GetFilterExtensions(filter, defaultExtension).Select(x => CombineExtension(fullPath, x)).ToArray();
        }
        internal static string[] GetFilterExtensions(ItemsFilterInfo filter, string defaultExtension) {
            var actualDefaultExtension = defaultExtension ?? string.Empty;
            if (filter == null || !filter.FilterExpressions.Any())
                return new[] { actualDefaultExtension };
            // This works on the original pattern text rather than the regex, so the extension is
            // read straight from strings like '*.txt'.
            return filter.FilterExpressions.Select(x => filter.GetOriginFilterExpression(x)).Select(exp => GetStringExtension(exp, actualDefaultExtension)).ToArray();
        }
        static string GetStringExtension(string str, string defaultExtension) {
            // Takes everything after the first '.', so '*.tar.gz' gives 'tar.gz'. Both '*.*' and
            // '*' yield text that CheckExtension rejects, so the default extension is used
            // instead.
            var result = str.SkipWhile(x => !object.Equals(x, FilterExtensionSeparator)).Skip(1).Aggregate(string.Empty, (x, y) => x += y.ToString());
            return CheckExtension(result) ? result : defaultExtension;
        }
        static bool CheckExtension(string extension) {
            if (string.IsNullOrEmpty(extension))
                return false;
            // Only letters, digits and dots are accepted, which rejects wildcards such as '*'.
            return extension.All(x => char.IsLetterOrDigit(x) || object.Equals(FilterExtensionSeparator, x));
        }
        static string CombineExtension(string name, string extension) {
            // An empty or whitespace extension leaves the name without a trailing dot.
            if (string.IsNullOrEmpty(extension) || string.IsNullOrWhiteSpace(extension))
                return name;
            return string.Format("{0}.{1}", name, extension);
        }
        internal static string GetFileFullPath(IShellObject item, bool dereferenceLinks) {
            if (item == null)
                return string.Empty;
            // Links are resolved to their target only when dereferencing is requested. Otherwise
            // the link's own path is returned.
            if (dereferenceLinks && IsLinkPath(item))
                return ShellLinkHelper.GetFullPathByLink(item);
            return item.FullPath;
        }
        static bool IsLinkPath(IShellObject item) {
            return item.GetAttributes(65536L) == 65536L;
        }
        internal static string RemoveSensitivePathInformation(string fullPath) {
            // Drops the directory part and keeps just the file name.
            return System.IO.Path.GetFileName(fullPath);
        }
        static TResult Return<TValue, TResult>(this TValue value, Func<TValue, TResult> evaluator, Func<TResult> fallback)
            where TValue : class {
            // Lets a possibly null value be evaluated inline, with the fallback used when it is
            // null.
            return value == default(TValue) ? fallback() : evaluator(value);
        }
    }
}
