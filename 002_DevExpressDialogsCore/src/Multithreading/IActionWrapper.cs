/*
 * Wraps an action so that it can be run through Invoke.
 */
namespace DevExpress.Dialogs.Core.Multithreading {
	interface IActionWrapper {
		void Invoke();
	}
}
