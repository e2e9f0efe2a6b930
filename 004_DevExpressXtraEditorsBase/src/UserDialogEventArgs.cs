/*
 * Carries the dialog to a ShowUserDialog handler, which sets Handled and DialogResult for
 * XtraCommonDialog.RunDialog to read back.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Base {
	public class UserDialogEventArgs : EventArgs {
		public UserDialogEventArgs(XtraCommonDialog dialog) {
			Dialog = dialog;
		}
		public bool Handled { get; set; }
		public XtraCommonDialog Dialog { get; private set; }
		public DialogResult DialogResult { get; set; }
	}
}
