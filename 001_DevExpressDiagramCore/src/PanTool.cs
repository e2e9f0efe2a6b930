/*
 * Implements a pan tool for the diagram. Hovering shows the hand preview cursor. A left-button
 * press starts a drag state whose move handler shifts the layers host's scroll offsets by the
 * zoom-scaled distance between the press point and the current pointer. Any other button gets an
 * empty drag state that only holds the hand cursor.
 */
using System;
using System.Windows;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	public class PanTool : DiagramTool {
		public override string ToolId {
			get { return "PanTool"; }
		}
		public override string ToolName {
			get { return DiagramControlLocalizer.GetString(DiagramControlStringId.Tool_Pan); }
		}
		public override DiagramCursor GetDefaultInputStateCursor(IDiagramControl diagram, IInputElement item, IInputArgs mouseArgs, IDiagramItem previouslyCreatedItem) {
			return new DiagramCursor(mouseArgs.Position, item.GetHitInfo(mouseArgs.Position), cursors => cursors.HandPreview);
		}
		public override InputState CreateActiveInputState(IDiagramControl diagram, IInputElement item, IMouseButtonArgs mouseArgs, IDiagramItem previouslyCreatedItem) {
			var callbacks = item.GetHitInfo(mouseArgs.Position);
			// Only the left button pans; right or middle presses still produce an input state, so
			// the press is consumed without scrolling.
			if (!AllowDragLayer(mouseArgs)) {
				return CreateStaticLayerState(diagram, callbacks, mouseArgs);
			}
			return StartDragDiagram(diagram, callbacks, mouseArgs, mouseArgs.Position, mouseArgs.ChangedButton, cursors => cursors.HandDragPreview);
		}
		static bool AllowDragLayer(IMouseButtonArgs mouseArgs) {
			return mouseArgs.ChangedButton == MouseButtonKind.Left;
		}
		/// <summary>
		/// startPosition stays fixed for the whole drag, so each move measures from the press point
		/// rather than from the previous move.
		/// </summary>
		internal static InputState StartDragDiagram(IDiagramControl diagram, Action<HitInfoCallbacks> callbacks, IMouseArgs mouseArgs, Point startPosition, MouseButtonKind changedButton, Func<IDiagramCursors, DiagramPlatformCursor> getCursor) {
			return DragMouseActiveInputState.Create(diagram, new DiagramCursor(mouseArgs.Position, callbacks, getCursor), changedButton, mouseArgs,
				args => {
					// Example: zoom 2, press (10,10), pointer (4,10) scale to (20,20) and (8,20),
					// giving deltaX 12 and deltaY 0.
					var pos = MathHelper.ScalePoint(args.Position, diagram.ZoomFactor);
					var startPos = MathHelper.ScalePoint(startPosition, diagram.ZoomFactor);
					var deltaY = startPos.Y - pos.Y;
					var deltaX = startPos.X - pos.X;
					diagram.Controller.LayersHost.Controller.ChangeVerticalOffset(deltaY);
					diagram.Controller.LayersHost.Controller.ChangeHorizontalOffset(deltaX);
				},
				args => {
				},
				() => {
				}, null, null);
		}
		/// <summary>
		/// The empty state keeps the hand preview cursor for the button press.
		/// </summary>
		static InputState CreateStaticLayerState(IDiagramControl diagram, Action<HitInfoCallbacks> callbacks, IMouseButtonArgs mouseArgs) {
			return DragMouseActiveInputState.CreateEmpty(diagram, new DiagramCursor(mouseArgs.Position, callbacks, cursors => cursors.HandPreview), mouseArgs.ChangedButton);
		}
	}
}
