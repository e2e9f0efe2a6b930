/*
 * Open-file version of the file dialog base: it supplies the localized open title, resets
 * Multiselect to false and CheckFileExists to true, and creates a WinForms OpenFileDialog as the
 * default dialog.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Localization;

namespace DevExpress.XtraEditors {
	public class XtraOpenFileDialog : XtraFileDialogBase {
		public XtraOpenFileDialog() { }
		public XtraOpenFileDialog(IContainer container) : base(container) { }
		public bool Multiselect { get; set; }
		protected override string DefaultTitle { get { return DialogsLocalizer.GetString(DialogsStringId.OpenFileDialogDefaultTitle); } }
		protected override void ResetProperties() {
			base.ResetProperties();
			Multiselect = false;
			CheckFileExists = true;
		}
		protected override CommonDialog CreateDefaultDialog() {
			return new OpenFileDialog();
		}
		/// <summary>
		/// The base sets the shared options first, then Multiselect is copied on; the cast expects
		/// the OpenFileDialog made by CreateDefaultDialog above.
		/// </summary>
		protected override void InitializeDefaultDialog(CommonDialog defaultDialog) {
			base.InitializeDefaultDialog(defaultDialog);
			((OpenFileDialog)defaultDialog).Multiselect = Multiselect;
		}
	}
}
