/*
 * Provides a base dialog that reports Cancel instead of OK when it closes without IsModified set.
 */
namespace DevExpress.XtraCharts.Design {
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	public class ModificationsResultForm : XtraForm {
		/// <summary>
		/// Derived forms set or override this to signal that an OK close really carries changes.
		/// </summary>
		protected virtual bool IsModified { get; set; }
		public ModificationsResultForm()
			: base() {
			FormClosing += new FormClosingEventHandler(ModificationsResultForm_FormClosing);
		}
		void ModificationsResultForm_FormClosing(object sender, FormClosingEventArgs e) {
		  // This runs on closing, so callers reading DialogResult afterwards see Cancel for an
		  // unchanged OK.
		  if (DialogResult == DialogResult.OK && !IsModified)
				DialogResult = DialogResult.Cancel;
		}
	}
}
