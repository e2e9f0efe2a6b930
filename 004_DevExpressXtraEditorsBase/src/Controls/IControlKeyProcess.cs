/*
 * Lets a control report whether it is active and process a key.
 */
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Base.Controls {
	interface IControlKeyProcess {
		bool IsControlActive();
		bool ProcessKey(Keys keyData);
	}
}
