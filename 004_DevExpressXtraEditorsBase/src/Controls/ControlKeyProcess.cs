/*
 * Wraps any control type as an IControlKeyProcess: both interface calls pass the stored control to
 * the delegates given at construction, one to test whether it is active and one to handle the key.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Base.Controls {
	class ControlKeyProcess<T> : IControlKeyProcess {
		readonly T control;
		readonly Predicate<T> isControlActive;
		readonly Func<T, Keys, bool> processKey;
		public ControlKeyProcess(T control, Predicate<T> isControlActive, Func<T, Keys, bool> processKey) {
			this.control = control;
			this.isControlActive = isControlActive;
			this.processKey = processKey;
		}
		public bool IsControlActive() {
			return isControlActive(control);
		}
		public bool ProcessKey(Keys keyData) {
			return processKey(control, keyData);
		}
	}
}
