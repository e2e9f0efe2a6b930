/*
 * Runs file dialogs through OpenFileDialogForm: CreateForm hands it the create, initialize and
 * read-back methods, so each show copies these properties into a Windows Forms FileDialog, shows
 * it, then copies FileName, FileNames and FilterIndex back whatever the result. ResetProperties
 * sets the defaults after the base class resets its own.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Dialogs.Open;
using DevExpress.Dialogs.Core.Dialogs.Services;
using DevExpress.Dialogs.Core.View;
using DevExpress.XtraEditors.Base;

namespace DevExpress.XtraEditors {
	// The file dialogs' common settings, handed to the Windows Forms file dialog they run and read back from it.
	public abstract class XtraFileDialogBase : XtraCommonDialog {
		protected XtraFileDialogBase() { }
		protected XtraFileDialogBase(IContainer container) : base(container) { }
		public string Filter { get; set; }
		public int FilterIndex { get; set; }
		public string InitialDirectory { get; set; }
		public bool RestoreDirectory { get; set; }
		public string FileName { get; set; }
		public string[] FileNames { get; protected set; }
		public bool CheckFileExists { get; set; }
		public ViewMode DefaultViewMode { get; set; }
		protected override void ResetProperties() {
			base.ResetProperties();
			Filter = string.Empty;
			// FileDialog's FilterIndex is one-based, so 1 selects the first description and
			// pattern pair.
			FilterIndex = 1;
			InitialDirectory = string.Empty;
			RestoreDirectory = false;
			FileName = string.Empty;
			// An empty array instead of null, so FileNames can be read before any dialog has run.
			FileNames = new string[0];
			DefaultViewMode = ViewMode.Details;
		}
		internal override IDialogForm CreateForm() {
			return new OpenFileDialogForm(CreateDefaultDialog, InitializeDefaultDialog, SetPropertiesAfterShowDefaultDialog);
		}
		protected override void InitializeDefaultDialog(CommonDialog defaultDialog) {
			// The cast throws unless CreateDefaultDialog returned a FileDialog.
			var dialog = (FileDialog)defaultDialog;
			// An empty or null Title falls back to DefaultTitle.
			dialog.Title = string.IsNullOrEmpty(Title) ? DefaultTitle : Title;
			dialog.Filter = Filter;
			dialog.FilterIndex = FilterIndex;
			dialog.InitialDirectory = InitialDirectory;
			dialog.RestoreDirectory = RestoreDirectory;
			dialog.FileName = FileName;
			dialog.CheckFileExists = CheckFileExists;
		}
		protected override void SetPropertiesAfterShowDefaultDialog(CommonDialog defaultDialog) {
			var dialog = (FileDialog)defaultDialog;
			FileName = dialog.FileName;
			FileNames = dialog.FileNames;
			FilterIndex = dialog.FilterIndex;
		}
	}
}
