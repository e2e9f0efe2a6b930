/*
 * Sends a key to the first added handler that reports itself active, and returns false when none
 * is active.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Base.Controls {
	class ControlsKeyProcessManager {
		readonly List<IControlKeyProcess> controls;
		public ControlsKeyProcessManager() {
			controls = new List<IControlKeyProcess>();
		}
		public bool ProcessKey(Keys keyData) {
			var activeControl = controls.FirstOrDefault(x => x.IsControlActive());
			// Only that one handler is tried, so if it returns false, no later active handler is
			// asked.
			return activeControl != null && activeControl.ProcessKey(keyData);
		}
		public void AddControl(IControlKeyProcess info) {
			controls.Add(info);
		}
	}
}
