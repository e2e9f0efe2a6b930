using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Base;

namespace DevExpress.Dialogs.Core.Dialogs.Services {
	// A dialog window that XtraCommonDialog shows on the shell branch: it takes the settings and returns the result.
	interface IDialogForm : IDisposable {
		DialogResultInfo ShowDialog(BaseDialogSettings settings, IWin32Window owner);
	}
}
