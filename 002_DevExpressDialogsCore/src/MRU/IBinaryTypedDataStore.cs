/*
 * Stores named binary data in bracketed write and read phases, where each Begin call returns a
 * bool.
 */
namespace DevExpress.Dialogs.Core.MRU {
	interface IBinaryTypedDataStore {
		bool BeginWrite();
		void EndWrite();
		void Write(string dataName, byte[] data);
		bool BeginRead();
		void EndRead();
		byte[] Read(string dataName);
	}
}
