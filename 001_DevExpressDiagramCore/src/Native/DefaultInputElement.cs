using System;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public abstract class DefaultInputElement : IInputElement {
		public static bool IsPrimaryButton(MouseButtonKind button) {
			return button == MouseButtonKind.Left;
		}
		protected abstract bool CanUseItemTool(Point startPosition, IInputArgs mouse);
		protected abstract bool CanDrawFreeConnector(Point startPosition, IInputArgs mouse);
		protected abstract AllowedMoveEffects GetAllowedEffects(Point diagramPoint);
		protected abstract MouseUpHandler GetMouseUpHandler(IMouseButtonArgs buttonArgs);
		protected abstract Action<HitInfoCallbacks> GetHitInfo(Point rootItemPoint);
		protected abstract Action StartDrag(IDiagramControl diagram, IMouseArgs mouse, Point startPosition, AllowedMoveEffects allowedEffects, MouseButtonKind button);
		bool IInputElement.IsPrimaryButton(MouseButtonKind button) { return IsPrimaryButton(button); }
		InputState IInputElement.CreatePointerToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs) { return null; }
		InputState IInputElement.CreateItemToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, ItemTool tool) { return null; }
		InputState IInputElement.CreateConnectorToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, IDiagramConnector connector) { return null; }
		DiagramCursor IInputElement.GetPointerToolCursor(IDiagramControl diagram, IInputArgs mouse) { return null; }
		DiagramCursor IInputElement.GetItemToolCursor(IDiagramControl diagram, IInputArgs mouse) { return null; }
		DiagramCursor IInputElement.GetConnectorToolCursor(IDiagramControl diagram, IInputArgs mouse, IDiagramConnector connector) { return null; }
		Action<HitInfoCallbacks> IInputElement.GetHitInfo(Point rootItemPoint) { return GetHitInfo(rootItemPoint); }
	}
}
