using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Behaviors;

namespace DevExpress.XtraEditors.Base.Controls {
	// Joins the typed-file-name history to a combo box: opening its list asks for the history (HistoryButtonClick),
	// HistoryItems fills the list, and Filter (the dialog's file-type filter) restricts the names.
	class DialogsComboBoxEditHistoryHelper : IDisposable {
		readonly ComboBox editor;
		IFilter<string> filter;
		public DialogsComboBoxEditHistoryHelper(ComboBox editor) {
			this.editor = editor;
			editor.DropDown += EditorDropDown;
		}
		public event CancelEventHandler HistoryButtonClick;
		public event EventHandler FilterChanged;
		public IFilter<string> Filter {
			get { return filter; }
			set {
				if(filter == value) return;
				filter = value;
				if(FilterChanged != null) FilterChanged(this, EventArgs.Empty);
			}
		}
		public string[] HistoryItems {
			get { return editor.Items.Cast<object>().Select(x => x.ToString()).ToArray(); }
			set {
				editor.BeginUpdate();
				editor.Items.Clear();
				if(value != null) editor.Items.AddRange(value);
				editor.EndUpdate();
			}
		}
		void EditorDropDown(object sender, EventArgs e) {
			if(HistoryButtonClick != null) HistoryButtonClick(this, new CancelEventArgs());
		}
		public void Dispose() {
			editor.DropDown -= EditorDropDown;
		}
	}
}
