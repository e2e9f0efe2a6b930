/*
 * Reads a known-folder definition's name and releases the strings the definition holds.
 */
using DevExpress.Dialogs.Core.Base.Helpers;

namespace DevExpress.Dialogs.Core.Base.Structures {
    static class KnownFolderDefinitionHelper {
        public static string GetName(ref KNOWNFOLDER_DEFINITION def) {
            return MarshalHelper.PtrToStringAuto(def.pszName);
        }
        /// <summary>
        /// Frees all eight string pointers with CoTaskMemFree. The struct is taken by value, so the
        /// caller's fields still hold the freed pointers and must not be read or freed again.
        /// </summary>
        public static void ReleaseDefinition(KNOWNFOLDER_DEFINITION def) {
            NativeMethods.CoTaskMemFree(def.pszName);
            NativeMethods.CoTaskMemFree(def.pszDescription);
            NativeMethods.CoTaskMemFree(def.pszRelativePath);
            NativeMethods.CoTaskMemFree(def.pszParsingName);
            NativeMethods.CoTaskMemFree(def.pszTooltip);
            NativeMethods.CoTaskMemFree(def.pszLocalizedName);
            NativeMethods.CoTaskMemFree(def.pszIcon);
            NativeMethods.CoTaskMemFree(def.pszSecurity);
        }
    }
}
