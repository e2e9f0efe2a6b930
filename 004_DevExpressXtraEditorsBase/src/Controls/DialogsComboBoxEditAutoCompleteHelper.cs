using System;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Items;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Base.Controls {
	// Joins path autocomplete to a combo box: each text change is reported (AutoCompleteTextChanging) with the
	// previous and the new text, the suggestions (AutoCompleteItems) become the box's autocomplete source, and
	// CurrentFolder is the folder that relative paths start from.
	class DialogsComboBoxEditAutoCompleteHelper : IDisposable {
		readonly ComboBox editor;
		IShellObjectFolder currentFolder;
		string lastText;
		public DialogsComboBoxEditAutoCompleteHelper(ComboBox editor) {
			this.editor = editor;
			lastText = editor.Text;
			editor.TextChanged += EditorTextChanged;
		}
		public event ChangingEventHandler AutoCompleteTextChanging;
		public event EventHandler CurrentFolderChanged;
		public IShellObjectFolder CurrentFolder {
			get { return currentFolder; }
			set {
				if(currentFolder == value) return;
				currentFolder = value;
				if(CurrentFolderChanged != null) CurrentFolderChanged(this, EventArgs.Empty);
			}
		}
		public string[] AutoCompleteItems {
			get {
				var result = new string[editor.AutoCompleteCustomSource.Count];
				editor.AutoCompleteCustomSource.CopyTo(result, 0);
				return result;
			}
			set {
				editor.AutoCompleteCustomSource.Clear();
				if(value != null) editor.AutoCompleteCustomSource.AddRange(value);
			}
		}
		void EditorTextChanged(object sender, EventArgs e) {
			string oldText = lastText;
			lastText = editor.Text;
			if(AutoCompleteTextChanging != null) AutoCompleteTextChanging(this, new ChangingEventArgs(oldText, lastText));
		}
		public void Dispose() {
			editor.TextChanged -= EditorTextChanged;
		}
	}
}
