/*
 * Reads and writes binary values under one fixed per-user registry key. A Begin call opens the key
 * and keeps it until the matching End call disposes it. Read and Write use that open key, so they
 * must come between a successful Begin and its End.
 */
using Microsoft.Win32;
using System.Security;

namespace DevExpress.Dialogs.Core.MRU {
	class RegistryBinaryTypedDataStore : IBinaryTypedDataStore {
		const string mruRegKey =
			@"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\OpenSavePidlMRU\*";
		RegistryKey key;
		bool IsKeyReady { get { return key != null; } }
		void DestroyRegKey() {
			if(IsKeyReady) {
				key.Dispose();
				key = null;
			}
		}
		public bool BeginWrite() {
			// A key that is already open is reused as it is, whatever mode it was opened in.
			if(IsKeyReady) return true;
			key = Registry.CurrentUser.OpenSubKey(mruRegKey, true);
			if(IsKeyReady) return true;
			// Writing creates the key when it does not exist. Reading, in contrast, fails with
			// false when the key is missing.
			key = Registry.CurrentUser.CreateSubKey(mruRegKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
			return IsKeyReady;
		}
		public void Write(string dataName, byte[] data) {
			key.SetValue(dataName, data, RegistryValueKind.Binary);
		}
		public void EndWrite() {
			DestroyRegKey();
		}
		public bool BeginRead() {
			if(IsKeyReady) return true;
			key = Registry.CurrentUser.OpenSubKey(mruRegKey, false);
			return IsKeyReady;
		}
		public byte[] Read(string dataName) {
			return key.GetValue(dataName) as byte[];
		}
		public void EndRead() {
			DestroyRegKey();
		}
	}
}
