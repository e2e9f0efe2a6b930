/*
 * Implements IInputElement over six abstract hooks. Through these, subclasses say where the tools
 * may act, which move effects are allowed, what a release does, what a drag starts and what hit
 * info a point has. The interface methods build the pressed and drag input states from those
 * hooks. When a hook refuses the item tool or the connector tool, they fall back to the pointer
 * tool. Every cursor is made in GetCursor from the pointer position, its hit info and a chosen
 * platform cursor.
 */
using System;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// The input behaviour of an item (or the page, or the selection): a click selects, a drag with the primary
	/// button moves what StartDrag gives, the item tool creates an item where it is pressed and the connector
	/// tool draws a connector from the press to the release, attached to the items there that take its ends.
	/// </summary>
	public abstract class DefaultInputElement : IInputElement {
		/// <summary>
		/// Only the left button counts as primary, so right or middle drags never call StartDrag.
		/// </summary>
		public static bool IsPrimaryButton(MouseButtonKind button) {
			return button == MouseButtonKind.Left;
		}
		protected abstract bool CanUseItemTool(Point startPosition, IInputArgs mouse);
		protected abstract bool CanDrawFreeConnector(Point startPosition, IInputArgs mouse);
		protected abstract AllowedMoveEffects GetAllowedEffects(Point diagramPoint);
		protected abstract MouseUpHandler GetMouseUpHandler(IMouseButtonArgs buttonArgs);
		protected abstract Action<HitInfoCallbacks> GetHitInfo(Point rootItemPoint);
		protected abstract Action StartDrag(IDiagramControl diagram, IMouseArgs mouse, Point startPosition, AllowedMoveEffects allowedEffects, MouseButtonKind button);
		/// <summary>
		/// The cursor is passed as a selector over IDiagramCursors, not as a concrete cursor.
		/// </summary>
		DiagramCursor GetCursor(IInputArgs mouse, Func<IDiagramCursors, DiagramPlatformCursor> cursor) {
			return new DiagramCursor(mouse.Position, GetHitInfo(mouse.Position), cursor);
		}
		bool IInputElement.IsPrimaryButton(MouseButtonKind button) {
			return IsPrimaryButton(button);
		}
		InputState IInputElement.CreatePointerToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs) {
			// The cursor callback takes the current args, so the pointer cursor follows the move
			// effect at each position while the button is held.
			return MousePressedActiveInputState.Create(diagram, (p, args) => ((IInputElement)this).GetPointerToolCursor(diagram, args), mouseArgs, GetMouseUpHandler(mouseArgs),
				(d, args, startPosition, button) => {
					// A non-primary button, or a StartDrag that returns null, falls back to
					// DragMouseActiveInputState.CreateEmpty. The cast picks the Action side of the
					// Either.
					Action drag = IsPrimaryButton(button) ? StartDrag(d, args, startPosition, GetAllowedEffects(startPosition), button) : null;
					return drag != null ? (Either<Action, InputState>)drag : DragMouseActiveInputState.CreateEmpty(d, null, button);
				});
		}
		InputState IInputElement.CreateItemToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, ItemTool tool) {
			// Where the item tool can't act at the press point, the press behaves exactly as with
			// the pointer tool.
			if(!CanUseItemTool(mouseArgs.Position, mouseArgs))
				return ((IInputElement)this).CreatePointerToolMousePressedState(diagram, mouseArgs);
			return MousePressedActiveInputState.Create(diagram, (p, args) => GetCursor(args, x => x.Cross), mouseArgs,
				(d, args) => {
					// The item is created on release through ItemTool.CreateItem, so
					// DefaultItemSize applies, and it is drawn at the size that gives.
					IDiagramItem item = tool.CreateItem(d);
					item.Position = args.Position;
					DiagramControlActions.DrawItem(d, item, item.Size);
				},
				(d, args, startPosition, button) => DragMouseActiveInputState.CreateEmpty(d, null, button));
		}
		InputState IInputElement.CreateConnectorToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, IDiagramConnector connector) {
			Point startPosition = mouseArgs.Position;
			// The begin item is looked up once, at the press point, before any movement.
			IDiagramItem beginItem = diagram.Controller.FindConnectorItem(startPosition, ConnectorPointType.Begin);
			// A press that is neither on an item accepting a begin point nor at a place that
			// allows a free connector falls back to the pointer tool.
			if(beginItem == null && !CanDrawFreeConnector(startPosition, mouseArgs))
				return ((IInputElement)this).CreatePointerToolMousePressedState(diagram, mouseArgs);
			// The cursor is chosen once at the press: the connected cursor if a begin item was
			// found, the free one otherwise.
			return DragMouseActiveInputState.Create(diagram, GetCursor(mouseArgs, x => beginItem != null ? x.DrawConnectedConnector : x.DrawFreeConnector), mouseArgs.ChangedButton, mouseArgs, args => { },
				args => {
					connector.BeginItem = beginItem;
					// The end item is found at the release point, and both points are set from the
					// press and release positions even when the ends are attached.
					connector.EndItem = diagram.Controller.FindConnectorItem(args.Position, ConnectorPointType.End);
					connector.BeginPoint = startPosition;
					connector.EndPoint = args.Position;
					DiagramControlActions.DrawItem(diagram, connector, connector.Size);
				}, () => { });
		}
		DiagramCursor IInputElement.GetPointerToolCursor(IDiagramControl diagram, IInputArgs mouse) {
			// With no move effect at the pointer, the default cursor is shown.
			MoveEffect? effect = mouse.GetMoveEffect(GetAllowedEffects(mouse.Position));
			return GetCursor(mouse, effect.HasValue ? effect.GetCursor(x => x.Default) : x => x.Default);
		}
		DiagramCursor IInputElement.GetItemToolCursor(IDiagramControl diagram, IInputArgs mouse) {
			// The cross shows only where the item tool can act; elsewhere the pointer-tool cursor
			// is shown.
			return CanUseItemTool(mouse.Position, mouse) ? GetCursor(mouse, x => x.Cross) : ((IInputElement)this).GetPointerToolCursor(diagram, mouse);
		}
		DiagramCursor IInputElement.GetConnectorToolCursor(IDiagramControl diagram, IInputArgs mouse, IDiagramConnector connector) {
			return CanDrawFreeConnector(mouse.Position, mouse) ? GetCursor(mouse, x => x.Cross) : ((IInputElement)this).GetPointerToolCursor(diagram, mouse);
		}
		Action<HitInfoCallbacks> IInputElement.GetHitInfo(Point rootItemPoint) {
			return GetHitInfo(rootItemPoint);
		}
	}
}
