/*
 * S_OK is zero, the HRESULT a COM call returns on success.
 */
namespace DevExpress.Dialogs.Core.Base.Helpers {
	static class HResult {
		public const int S_OK = 0;
	}
}
