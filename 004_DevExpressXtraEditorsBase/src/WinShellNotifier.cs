/*
 * Hidden native window whose messages go to WndProcHandler first. Its handle is created with
 * default CreateParams in the constructor and destroyed by Dispose.
 */
using System;
using DevExpress.Dialogs.Core.Notifications;

namespace DevExpress.XtraEditors.Base {
	internal sealed class WinShellNotifier : System.Windows.Forms.NativeWindow, IPlatformNotifier {
		public WinShellNotifier() {
			CreateHandle(new System.Windows.Forms.CreateParams());
		}
	    public Func<int, IntPtr, IntPtr, IntPtr, IntPtr?> WndProcHandler { get; set; }

		/// <summary>
		/// A non-null return value becomes the message result and skips default processing; a null
		/// return, or no handler, falls through to base.WndProc.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m) {
			if (WndProcHandler != null) {
				IntPtr? result = WndProcHandler(m.Msg, m.HWnd, m.WParam, m.LParam);
				if (result.HasValue) {
					m.Result = result.Value;
					return;
				}
			}
			base.WndProc(ref m);
		}

		public void Dispose() {
			DestroyHandle();
		}
	}
}
