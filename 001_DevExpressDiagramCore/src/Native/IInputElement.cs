/*
 * Hit-testable element that answers for each tool: whether a button counts as primary, which
 * InputState a press starts for the pointer, item or connector tool, and which cursor to show.
 * GetHitInfo does not return a result directly; it returns a callback that must be invoked with a
 * HitInfoCallbacks.
 */
using System;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public interface IInputElement {
		bool IsPrimaryButton(MouseButtonKind button);
		InputState CreatePointerToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs);
		InputState CreateItemToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, ItemTool tool);
		InputState CreateConnectorToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, IDiagramConnector connector);
		DiagramCursor GetPointerToolCursor(IDiagramControl diagram, IInputArgs mouse);
		DiagramCursor GetItemToolCursor(IDiagramControl diagram, IInputArgs mouse);
		DiagramCursor GetConnectorToolCursor(IDiagramControl diagram, IInputArgs mouse, IDiagramConnector connector);
		Action<HitInfoCallbacks> GetHitInfo(Point rootItemPoint);
	}
}
