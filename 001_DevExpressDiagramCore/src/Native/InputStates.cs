/*
 * Mouse input runs as a state machine in which each handler returns an InputResult holding the
 * next state, marked handled or unhandled. The default state asks the active tool for a pressed
 * state on mouse down. The pressed state captures the mouse and waits until movement passes a
 * threshold, then either runs an action or switches to a drag state. The drag state forwards
 * moves, release and Escape to callbacks. Every ending releases the capture and asks the diagram
 * controller for a new default state. Resizing is built as such a drag state inside a transaction
 * that is committed on release and rolled back on Escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// No button is held: the active tool gives the cursor over the element under the mouse, and a press starts the
	/// state the tool creates; items dragged in start their drag-and-drop state.
	/// </summary>
	public sealed class DefaultInputState : InputState {
		readonly IDiagramControl diagram;
		public DefaultInputState(IDiagramControl diagram, DiagramCursor cursor) : base(cursor) {
			this.diagram = diagram;
		}
		/// <summary>
		/// A null state from the tool means the press starts nothing, so this state stays and the
		/// event is left unhandled for others.
		/// </summary>
		public override InputResult HandleMouseDown(IInputElement item, IMouseButtonArgs mouse) {
			InputState state = diagram.Controller.ActiveTool.CreateActiveInputState(diagram, item, mouse, null);
			return state != null ? state.AsHandled() : this.AsUnhandled();
		}
		/// <summary>
		/// Every move yields a fresh default state carrying the cursor the tool picks for the
		/// element now under the mouse.
		/// </summary>
		public override InputResult HandleMouseMove(IInputElement item, IMouseArgs mouse) {
			return new DefaultInputState(diagram, diagram.Controller.ActiveTool.GetDefaultInputStateCursor(diagram, item, mouse, null)).AsUnhandled();
		}
		/// <summary>
		/// Release, Escape, leave and modifier changes do nothing while idle.
		/// </summary>
		public override InputResult HandleMouseUp(IInputElement item, IMouseButtonArgs mouse) { return this.AsUnhandled(); }
		public override InputResult HandleEscape(IMouseArgs mouse) { return this.AsUnhandled(); }
		public override InputResult HandleMouseLeave(IMouseArgs mouse) { return this.AsUnhandled(); }
		public override InputResult HandleModifiersChanged(IMouseArgs mouse) { return this.AsUnhandled(); }
		/// <summary>
		/// A drag-and-drop state starts only if the data carries IDiagramDragDropData and that data
		/// agrees to create one.
		/// </summary>
		public override InputResult HandleDragEnter(IInputElement item, IDragArgs args) {
			DragDropState state = args.GetData<IDiagramDragDropData>().With(x => x.TryCreateDragDropState(diagram, args));
			return state != null ? state.AsHandled() : this.AsUnhandled();
		}
	}
	/// <summary>
	/// A button is held and the mouse has not moved far: a release is a click (mouseUp); moving further than
	/// DragThreshold starts the drag (an action such as a drag-drop operation, or the next input state).
	/// </summary>
	public sealed class MousePressedActiveInputState : InputState {
		/// <summary>
		/// The threshold is measured after zoom, because the move delta is scaled by ZoomFactor
		/// before it is compared.
		/// </summary>
		public const double DragThreshold = 4;
		readonly IDiagramControl diagram;
		readonly Point startPosition;
		readonly MouseButtonKind button;
		readonly MouseUpHandler mouseUp;
		readonly StartDragHandler startDrag;
		MousePressedActiveInputState(IDiagramControl diagram, DiagramCursor cursor, IMouseButtonArgs mouseArgs, MouseUpHandler mouseUp, StartDragHandler startDrag) : base(cursor) {
			this.diagram = diagram;
			this.startPosition = mouseArgs.Position;
			this.button = mouseArgs.ChangedButton;
			this.mouseUp = mouseUp;
			this.startDrag = startDrag;
		}
		/// <summary>
		/// The mouse is captured before the state exists, so release and moves outside the control
		/// still reach it; the cursor is computed once at the press point.
		/// </summary>
		public static InputState Create(IDiagramControl diagram, Func<Point, IInputArgs, DiagramCursor> getCursor, IMouseButtonArgs mouseArgs, MouseUpHandler mouseUp, StartDragHandler startDrag) {
			mouseArgs.Capture();
			return new MousePressedActiveInputState(diagram, getCursor(mouseArgs.Position, mouseArgs), mouseArgs, mouseUp, startDrag);
		}
		/// <summary>
		/// Every exit from the pressed state goes through here, so the capture is always released;
		/// finalAction travels with the handled result.
		/// </summary>
		InputResult ToDefault(IMouseArgs mouse, Action finalAction = null) {
			mouse.Release();
			return diagram.Controller.CreateDefaultInputState(mouse, null).AsHandled(finalAction);
		}
		public override InputResult HandleMouseUp(IInputElement item, IMouseButtonArgs mouse) {
			// Releasing a button other than the one pressed is swallowed and the state stays
			// pressed.
			if(mouse.ChangedButton != button)
				return this.AsHandled();
			// A release without a drag is a click, and mouseUp is handed over as the final action.
			return ToDefault(mouse, () => mouseUp(diagram, mouse));
		}
		public override InputResult HandleMouseMove(IInputElement item, IMouseArgs mouse) {
			Vector delta = mouse.Position - startPosition;
			// Both axes must stay under the threshold to remain pressed: at zoom 2, a move of 1.5
			// gives 3 < 4 and keeps waiting, while 2.5 on X gives 5 and starts the drag.
			if(Math.Abs(delta.X) * diagram.ZoomFactor < DragThreshold && Math.Abs(delta.Y) * diagram.ZoomFactor < DragThreshold)
				return this.AsHandled();
			// startDrag returns either an action, which runs on the way back to default, or a new
			// state.
			return startDrag(diagram, mouse, startPosition, button).Match(
				action => ToDefault(mouse, action),
				state => {
					// The new state gets this same move at once, so the drag starts from the
					// current point and not from the press point.
					InputResult result = state.HandleMouseMove(item, mouse);
					// If the new state answers by keeping itself, that is reported as handled;
					// otherwise its own result, such as a further state, is passed on.
					return result.State.IsRight() && result.State.ToRight() == state ? state.AsHandled() : result;
				});
		}
		public override InputResult HandleMouseDown(IInputElement item, IMouseButtonArgs mouse) { return this.AsHandled(); }
		/// <summary>
		/// Escape drops the press without a click or a drag.
		/// </summary>
		public override InputResult HandleEscape(IMouseArgs mouse) { return ToDefault(mouse); }
		public override InputResult HandleMouseLeave(IMouseArgs mouse) { return this.AsHandled(); }
		public override InputResult HandleModifiersChanged(IMouseArgs mouse) { return this.AsHandled(); }
		public override InputResult HandleDragEnter(IInputElement item, IDragArgs args) { return this.AsUnhandled(); }
	}
	/// <summary>
	/// A drag in progress: each move (and each change of the modifier keys) calls move; the release of the button
	/// that started it calls complete, Escape calls cancel. Both end in the default state.
	/// </summary>
	public sealed class DragMouseActiveInputState : InputState {
		readonly IDiagramControl diagram;
		readonly MouseButtonKind button;
		readonly Action<IMouseArgs> move;
		readonly Action<IMouseArgs> complete;
		readonly Action cancel;
		readonly Action<IMouseArgs> modifiersChanged;
		readonly Action<IMouseArgs> mouseLeave;
		DragMouseActiveInputState(IDiagramControl diagram, DiagramCursor cursor, MouseButtonKind button, Action<IMouseArgs> move, Action<IMouseArgs> complete, Action cancel, Action<IMouseArgs> modifiersChanged, Action<IMouseArgs> mouseLeave) : base(cursor) {
			this.diagram = diagram;
			this.button = button;
			this.move = move;
			this.complete = complete;
			this.cancel = cancel;
			// The defaults make these callbacks non-null: modifier changes repeat the move, and a
			// missing mouseLeave does nothing.
			this.modifiersChanged = modifiersChanged ?? move;
			this.mouseLeave = mouseLeave ?? (x => { });
		}
		/// <summary>
		/// A change of the modifier keys repeats the move unless modifiersChanged is given; mouseLeave runs when the
		/// mouse leaves the control.
		/// </summary>
		public static InputState Create(IDiagramControl diagram, DiagramCursor cursor, MouseButtonKind button, IMouseArgs mouseArgs, Action<IMouseArgs> move, Action<IMouseArgs> complete, Action cancel, Action<IMouseArgs> modifiersChanged = null, Action<IMouseArgs> mouseLeave = null) {
			mouseArgs.Capture();
			return new DragMouseActiveInputState(diagram, cursor, button, move, complete, cancel, modifiersChanged, mouseLeave);
		}
		/// <summary>
		/// All callbacks are no-ops, and unlike Create this does not capture the mouse.
		/// </summary>
		public static InputState CreateEmpty(IDiagramControl diagram, DiagramCursor cursor, MouseButtonKind button) {
			return new DragMouseActiveInputState(diagram, cursor, button, x => { }, x => { }, () => { }, null, null);
		}
		/// <summary>
		/// Releases the capture taken in Create before returning to the default state.
		/// </summary>
		InputResult ToDefault(IMouseArgs mouse) {
			mouse.Release();
			return diagram.Controller.CreateDefaultInputState(mouse, null).AsHandled();
		}
		public override InputResult HandleMouseMove(IInputElement item, IMouseArgs mouse) {
			move(mouse);
			return this.AsHandled();
		}
		public override InputResult HandleModifiersChanged(IMouseArgs mouse) {
			modifiersChanged(mouse);
			return this.AsHandled();
		}
		public override InputResult HandleMouseUp(IInputElement item, IMouseButtonArgs mouse) {
			// Only the button that started the drag ends it; other releases are swallowed.
			if(mouse.ChangedButton != button)
				return this.AsHandled();
			// complete runs before the capture is released and the state is left.
			complete(mouse);
			return ToDefault(mouse);
		}
		public override InputResult HandleEscape(IMouseArgs mouse) {
			cancel();
			return ToDefault(mouse);
		}
		public override InputResult HandleMouseDown(IInputElement item, IMouseButtonArgs mouse) { return this.AsHandled(); }
		/// <summary>
		/// Leaving the control does not end the drag; the state stays until release or Escape.
		/// </summary>
		public override InputResult HandleMouseLeave(IMouseArgs mouse) {
			mouseLeave(mouse);
			return this.AsHandled();
		}
		public override InputResult HandleDragEnter(IInputElement item, IDragArgs args) { return this.AsUnhandled(); }
	}
	/// <summary>
	/// An element with a fixed cursor and hit info whose press (with an accepted button) starts the given state.
	/// </summary>
	public sealed class SimpleInputElement : IInputElement {
		readonly Func<IDiagramCursors, DiagramPlatformCursor> cursor;
		readonly Func<MouseButtonKind, bool> isPrimaryButton;
		readonly Func<IDiagramControl, IMouseButtonArgs, InputState> createPressedState;
		readonly Action<HitInfoCallbacks> hitInfo;
		SimpleInputElement(Func<IDiagramCursors, DiagramPlatformCursor> cursor, Func<MouseButtonKind, bool> isPrimaryButton, Func<IDiagramControl, IMouseButtonArgs, InputState> createPressedState, Action<HitInfoCallbacks> hitInfo) {
			this.cursor = cursor;
			this.isPrimaryButton = isPrimaryButton;
			this.createPressedState = createPressedState;
			this.hitInfo = hitInfo;
		}
		public static IInputElement Create(Func<IDiagramCursors, DiagramPlatformCursor> cursor, Func<MouseButtonKind, bool> isPrimaryButton, Func<IDiagramControl, IMouseButtonArgs, InputState> createPressedState, Action<HitInfoCallbacks> hitInfo) {
			return new SimpleInputElement(cursor, isPrimaryButton, createPressedState, hitInfo);
		}
		/// <summary>
		/// A press with the primary button: a click selects the item, a drag runs startDrag.
		/// </summary>
		public static IInputElement CreateStandard(Func<IDiagramCursors, DiagramPlatformCursor> cursor, IDiagramItem item, Func<IDiagramControl, IMouseArgs, Point, MouseButtonKind, InputState> startDrag, Action<HitInfoCallbacks> hitInfo) {
			return Create(cursor, DefaultInputElement.IsPrimaryButton, (diagram, mouseArgs) => MousePressedActiveInputState.Create(diagram,
				(p, args) => new DiagramCursor(p, hitInfo, cursor),
				mouseArgs, DiagramItemInputElementBase.GetMouseUpHandler(item, mouseArgs),
				(d, args, startPosition, button) => startDrag(d, args, startPosition, button)), hitInfo);
		}
		bool IInputElement.IsPrimaryButton(MouseButtonKind button) {
			return isPrimaryButton(button);
		}
		/// <summary>
		/// Non-primary buttons give null, so such a press starts nothing through this element.
		/// </summary>
		InputState IInputElement.CreatePointerToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs) {
			return isPrimaryButton(mouseArgs.ChangedButton) ? createPressedState(diagram, mouseArgs) : null;
		}
		/// <summary>
		/// The item tool and the connector tool treat the element as the pointer tool does; the
		/// tool and connector arguments are not used.
		/// </summary>
		InputState IInputElement.CreateItemToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, ItemTool tool) {
			return ((IInputElement)this).CreatePointerToolMousePressedState(diagram, mouseArgs);
		}
		InputState IInputElement.CreateConnectorToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, IDiagramConnector connector) {
			return ((IInputElement)this).CreatePointerToolMousePressedState(diagram, mouseArgs);
		}
		/// <summary>
		/// Every tool gets the same fixed cursor and hit info, placed at the mouse position.
		/// </summary>
		DiagramCursor IInputElement.GetPointerToolCursor(IDiagramControl diagram, IInputArgs mouse) {
			return new DiagramCursor(mouse.Position, hitInfo, cursor);
		}
		DiagramCursor IInputElement.GetItemToolCursor(IDiagramControl diagram, IInputArgs mouse) {
			return new DiagramCursor(mouse.Position, hitInfo, cursor);
		}
		DiagramCursor IInputElement.GetConnectorToolCursor(IDiagramControl diagram, IInputArgs mouse, IDiagramConnector connector) {
			return new DiagramCursor(mouse.Position, hitInfo, cursor);
		}
		/// <summary>
		/// The hit info does not depend on the point.
		/// </summary>
		Action<HitInfoCallbacks> IInputElement.GetHitInfo(Point rootItemPoint) {
			return hitInfo;
		}
	}
	/// <summary>
	/// Resizing the selection by a grip: the sides the grip moves follow the mouse, and every item keeps its place
	/// and share in the selection's bounds.
	/// </summary>
	public static class ResizeState {
		/// <summary>
		/// With no-op update and clear callbacks, the items themselves are the only feedback.
		/// </summary>
		public static InputState CreateResizeLiveState(IDiagramControl diagram, ResizeMode mode, IMouseButtonArgs mouseArgs, IEnumerable<IDiagramItem> items, Func<IMouseArgs, SnapInfo> getSnapInfo, MouseButtonKind button, double angle) {
			return CreateResizeState(diagram, mode, mouseArgs, items, getSnapInfo, button, () => { }, () => { });
		}
		/// <summary>
		/// update runs after each move, and clear runs on release or Escape before the transaction
		/// ends.
		/// </summary>
		public static InputState CreateResizePreviewState(IDiagramControl diagram, ResizeMode mode, IMouseButtonArgs mouseArgs, SizeInfo<Rect_Angle> adornersSizeInfo, IEnumerable<IDiagramItem> items, Action update, Action clear, Func<IMouseArgs, SnapInfo> getSnapInfo, MouseButtonKind button, double angle) {
			return CreateResizeState(diagram, mode, mouseArgs, items, getSnapInfo, button, update, clear);
		}
		/// <summary>
		/// Start bounds and their containing rect are taken once, and every move maps from these
		/// starts rather than from the previous move, so rounding does not build up.
		/// </summary>
		static InputState CreateResizeState(IDiagramControl diagram, ResizeMode mode, IMouseButtonArgs mouseArgs, IEnumerable<IDiagramItem> items, Func<IMouseArgs, SnapInfo> getSnapInfo, MouseButtonKind button, Action update, Action clear) {
			IDiagramItem[] resizedItems = items.ToArray();
			Rect[] startBounds = resizedItems.Select(x => x.ActualDiagramBounds()).ToArray();
			Rect startRect = startBounds.GetContainingRect();
			Point startPosition = mouseArgs.Position;
			// Collects all moves into one transaction: Commit on release keeps them, Rollback on
			// Escape undoes them.
			var helper = ExecuteWithSelectionRestoreHelper.Create(diagram, false);
			return DragMouseActiveInputState.Create(diagram, new DiagramCursor(startPosition, x => x.ResizeGrip(mode), mode.GetCursor()), button, mouseArgs,
				e => {
					// The snapped mouse position minus the press point gives the delta applied to
					// the start rect.
					Point position = getSnapInfo(e).SnapPoint(e.Position);
					Rect newRect = GetResizedRect(startRect, mode, position - startPosition);
					diagram.ExecuteWithDisabledLiveLayoutAndBeginEndUpdate(t => {
						// Each item keeps its parent and angle and gets its start bounds mapped
						// from the old selection rect into the new one.
						var moveInfos = resizedItems.Select((item, i) => ItemMoveInfo.Resize(item, item.ParentItem(), new Rect_Angle(MapRect(startBounds[i], startRect, newRect), item.Angle))).ToArray();
						MoveHelper.DoMoveItems(diagram, t, moveInfos);
					}, true, helper.Transaction);
					update();
				},
				e => { clear(); helper.Commit(); },
				() => { clear(); helper.Rollback(); });
		}
		/// <summary>
		/// Only the sides named in the mode move, and each stays at least 1 from the opposite side:
		/// for a rect from 0 to 10 resized from the left by +15, left becomes min(15, 9) = 9,
		/// giving width 1.
		/// </summary>
		internal static Rect GetResizedRect(Rect rect, ResizeMode mode, Vector delta) {
			double left = rect.Left, top = rect.Top, right = rect.Right, bottom = rect.Bottom;
			if(mode.IsLeft()) left = Math.Min(left + delta.X, right - 1);
			if(mode.IsRight()) right = Math.Max(right + delta.X, left + 1);
			if(mode.IsTop()) top = Math.Min(top + delta.Y, bottom - 1);
			if(mode.IsBottom()) bottom = Math.Max(bottom + delta.Y, top + 1);
			return new Rect(new Point(left, top), new Point(right, bottom));
		}
		/// <summary>
		/// Keeps the bounds' relative place and share: mapping (10,10,20,20) from (0,0,100,50) to
		/// (0,0,200,50) gives scaleX 2 and (20,10,40,20); a zero-size source axis uses scale 1
		/// instead of dividing by zero.
		/// </summary>
		static Rect MapRect(Rect bounds, Rect from, Rect to) {
			double scaleX = from.Width > 0 ? to.Width / from.Width : 1;
			double scaleY = from.Height > 0 ? to.Height / from.Height : 1;
			return new Rect(to.X + (bounds.X - from.X) * scaleX, to.Y + (bounds.Y - from.Y) * scaleY, bounds.Width * scaleX, bounds.Height * scaleY);
		}
	}
}
