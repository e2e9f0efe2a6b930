namespace DevExpress.Dialogs.Core.Base.Helpers {
	static class HResult {
		public const int S_OK = 0;
		public const int S_FALSE = 1;
	}
}
