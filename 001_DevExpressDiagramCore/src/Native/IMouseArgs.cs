/*
 * Mouse arguments add capture and release; button arguments add the click count and the changed
 * button.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public interface IMouseArgs : IInputArgs {
		void Capture();
		void Release();
	}
	public interface IMouseButtonArgs : IMouseArgs, IInputArgs {
		int ClickCount { get; }
		MouseButtonKind ChangedButton { get; }
	}
}
