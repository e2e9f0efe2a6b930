/*
 * Save-file version of the file dialog base: it supplies the localized save title, turns
 * CheckFileExists off when properties are reset, and creates a WinForms SaveFileDialog as the
 * default dialog.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Localization;

namespace DevExpress.XtraEditors {
	public class XtraSaveFileDialog : XtraFileDialogBase {
		public XtraSaveFileDialog() { }
		public XtraSaveFileDialog(IContainer container) : base(container) { }
		protected override string DefaultTitle { get { return DialogsLocalizer.GetString(DialogsStringId.SaveFileDialogDefaultTitle); } }
		protected override void ResetProperties() {
			base.ResetProperties();
			CheckFileExists = false;
		}
		protected override CommonDialog CreateDefaultDialog() {
			return new SaveFileDialog();
		}
	}
}
