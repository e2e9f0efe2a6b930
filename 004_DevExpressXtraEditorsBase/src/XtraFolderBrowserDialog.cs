/*
 * Folder picking through OpenFileDialogForm: each show creates a Windows Forms
 * FolderBrowserDialog, fills it from Description, SelectedPath and ShowNewFolderButton, and
 * afterwards reads SelectedPath back from it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Dialogs.Open;
using DevExpress.Dialogs.Core.Dialogs.Services;
using DevExpress.Dialogs.Core.Localization;
using DevExpress.Utils.CommonDialogs;
using DevExpress.XtraEditors.Base;

namespace DevExpress.XtraEditors {
	public class XtraFolderBrowserDialog : XtraCommonDialog {
		public XtraFolderBrowserDialog() { }
		public XtraFolderBrowserDialog(IContainer container) : base(container) { }
		public string Description { get; set; }
		public string SelectedPath { get; set; }
		public bool ShowNewFolderButton { get; set; }
		public FolderBrowserDialogStyle DialogStyle { get; set; }
		protected override string DefaultTitle { get { return DialogsLocalizer.GetString(DialogsStringId.FolderBrowserDialogDefaultTitle); } }
		protected override void ResetProperties() {
			base.ResetProperties();
			Description = string.Empty;
			SelectedPath = string.Empty;
			// Defaults: the new-folder button shows, and path and description start empty.
			ShowNewFolderButton = true;
			DialogStyle = FolderBrowserDialogStyle.Compact;
		}
		internal override IDialogForm CreateForm() {
			return new OpenFileDialogForm(CreateDefaultDialog, InitializeDefaultDialog, SetPropertiesAfterShowDefaultDialog);
		}
		protected override CommonDialog CreateDefaultDialog() {
			return new FolderBrowserDialog();
		}
		protected override void InitializeDefaultDialog(CommonDialog defaultDialog) {
			var dialog = (FolderBrowserDialog)defaultDialog;
			// The text falls back to Title and then to the localized default title; e.g. empty
			// Description with Title "Pick" shows "Pick".
			dialog.Description = string.IsNullOrEmpty(Description) ? (string.IsNullOrEmpty(Title) ? DefaultTitle : Title) : Description;
			dialog.SelectedPath = SelectedPath;
			dialog.ShowNewFolderButton = ShowNewFolderButton;
		}
		protected override void SetPropertiesAfterShowDefaultDialog(CommonDialog defaultDialog) {
			// OpenFileDialogForm calls this after any result, including cancel.
			SelectedPath = ((FolderBrowserDialog)defaultDialog).SelectedPath;
		}
	}
}
