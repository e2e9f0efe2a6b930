/*
 * Read-only holder of the DialogResult that an IDialogForm returns.
 */
using System.Windows.Forms;

namespace DevExpress.Dialogs.Core.Dialogs.Services {
	class DialogResultInfo {
		public DialogResultInfo(DialogResult dialogResult) {
			DialogResult = dialogResult;
		}
		public DialogResult DialogResult { get; private set; }
	}
}
