/*
 * Minimal input data: the pointer Position and the ModifierKeys being held.
 */
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Diagram.Core.Native {
	public interface IInputArgs {
		Point Position { get; }
		ModifierKeys Modifiers { get; }
	}
}
