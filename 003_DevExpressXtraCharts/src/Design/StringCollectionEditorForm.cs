/*
 * Edits an array of strings as the lines of a multiline memo, one string per line, and confirms
 * with an OK button.
 */
namespace DevExpress.XtraCharts.Design {
	using System;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	public partial class StringCollectionEditorForm : XtraForm {
		readonly MemoEdit memo;
		public string[] Lines {
			// Splits on CRLF or LF and drops empty entries, so blank lines vanish: "a", an empty
			// line, then "b" yields two strings.
			get { return memo.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries); }
		}
		public StringCollectionEditorForm(string[] lines) {
			memo = new MemoEdit { Dock = DockStyle.Fill, Multiline = true };
			// A null array starts the memo empty.
			memo.Text = lines == null ? string.Empty : string.Join(Environment.NewLine, lines);
			SimpleButton ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			Controls.Add(memo);
			Controls.Add(ok);
			AcceptButton = ok;
			Text = "String Collection Editor";
		}
	}
}
