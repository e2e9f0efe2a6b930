using Microsoft.Win32;

namespace DevExpress.XtraEditors.Base.Controls {
	// The Explorer setting "show hidden files, folders and drives" (Advanced\Hidden = 1) of the current user.
	sealed class ShellSettings {
		const string AdvancedKey = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced";
		public static readonly ShellSettings Settings = new ShellSettings();
		ShellSettings() { }
		public bool ShowHiddenItems {
			get {
				using(RegistryKey key = Registry.CurrentUser.OpenSubKey(AdvancedKey)) {
					object value = key == null ? null : key.GetValue("Hidden");
					return value is int && (int)value == 1;
				}
			}
		}
	}
}
