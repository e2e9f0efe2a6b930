using System;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Where the platform registers what a command does and when it can run; the base handler is the one the
	/// command had before.
	/// </summary>
	public interface IHandlersRegistrator {
		void RegisterHandlerCore(DiagramCommandBase command, Action<object, IDiagramControl, Func<IMouseArgs>, Action> handler, Func<object, IDiagramControl, Func<bool>, bool> canExecute);
		void ClearHotKeys(DiagramCommandBase command);
	}
}
