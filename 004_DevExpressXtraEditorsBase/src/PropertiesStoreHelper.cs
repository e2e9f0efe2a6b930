/*
 * Saves and loads string settings for the dialogs through one shared PropertyStore rooted at
 * RegistryStorePath.
 */
using DevExpress.Utils.Design;

namespace DevExpress.XtraEditors.Base {
    internal static class PropertiesStoreHelper {
        public const string RegistryStorePath = @"Software\Sample Vendor\Dialogs\";
        public const string LastVisitedDialogDirectoryProperty = "LastVisitedDialogDirectoryProperty";

        /// <summary>
        /// Calls Store right after adding, so each call persists the value at once instead of
        /// batching.
        /// </summary>
        public static void StoreStringValue(string propertyName, string value) {
            RootDialogsPropertyStore.AddProperty(propertyName, value);
            RootDialogsPropertyStore.Store();
        }

        /// <summary>
        /// Restores from the store before each read, so values written since the last load are
        /// picked up; a missing property yields an empty string.
        /// </summary>
        public static string RestoreStringValue(string propertyName) {
            RootDialogsPropertyStore.Restore();
            return RootDialogsPropertyStore.RestoreProperty<string>(propertyName, string.Empty);
        }

        public static PropertyStore RootDialogsPropertyStore = new PropertyStore(RegistryStorePath);
    }
}
