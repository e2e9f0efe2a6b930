// Plain stand-in for the dialogs' own skinnable explorer-style dialog window, which is not rebuilt here.
using System;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Dialogs.Services;
using DevExpress.XtraEditors.Base;

namespace DevExpress.Dialogs.Core.Dialogs.Open {
	// The dialog window of the file and folder dialogs: it runs the Windows Forms common dialog that its owner
	// dialog creates and fills, and hands the chosen values back to that owner.
	class OpenFileDialogForm : Form, IDialogForm {
		readonly Func<CommonDialog> createDialog;
		readonly Action<CommonDialog> initializeDialog;
		readonly Action<CommonDialog> readDialog;
		public OpenFileDialogForm() : this(null, null, null) { }
		public OpenFileDialogForm(Func<CommonDialog> createDialog, Action<CommonDialog> initializeDialog, Action<CommonDialog> readDialog) {
			this.createDialog = createDialog;
			this.initializeDialog = initializeDialog;
			this.readDialog = readDialog;
			ShowInTaskbar = false;
		}
		public DialogResultInfo ShowDialog(BaseDialogSettings settings, IWin32Window ownerWindow) {
			CommonDialog dialog = createDialog == null ? null : createDialog();
			if(dialog == null) return new DialogResultInfo(DialogResult.Cancel);
			using(dialog) {
				initializeDialog(dialog);
				DialogResult result = ownerWindow == null ? dialog.ShowDialog() : dialog.ShowDialog(ownerWindow);
				readDialog(dialog);
				return new DialogResultInfo(result);
			}
		}
	}
}
