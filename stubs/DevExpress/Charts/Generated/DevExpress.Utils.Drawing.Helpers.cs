// Plain stand-in for the vendor's DevExpress.Utils.Drawing.Helpers types that 003 uses: members written from their callers.
namespace DevExpress.Utils.Drawing.Helpers {
	public partial class NativeMethods {
		public static void PostMessage(object arg0, int arg1, System.IntPtr arg2, System.IntPtr arg3) { }
	}
}
namespace DevExpress.Utils.Drawing.Helpers {
	public enum Msg {
		WM_LBUTTONDOWN,
		WM_LBUTTONUP
	}
}
