/*
 * Drag-drop state for moving or copying diagram items. On each drag event it recomputes the move
 * effect; if the items may be placed at the pointer, it keeps or recreates this state, otherwise
 * it falls back to a NoActionState that re-enters this state once the check passes. While active
 * it shows per-item preview adorners, a shadow around their combined bounds and snap lines. Drop
 * snaps the final position, copies or moves the items, and refocuses the surface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Native {
	public sealed class ItemMoveDragDropState : DragDropState {
		/// <summary>
		/// The tryKeepState delegate here always returns null, so a new state is built whenever the
		/// check passes.
		/// </summary>
		public static DragDropState Create(IDiagramControl diagram, IDragArgs args, IDiagramDragDropData data) {
			return Drag(diagram, args, data, _ => null);
		}

		readonly IDiagramDragDropData data;
		readonly MoveEffect effect;
		readonly Item_Adorner[] adorners;
		readonly IAdorner shadow;
		readonly SnapLinesPresenter snapLinesPresenter;

		/// <summary>
		/// Builds one adorner per visible item for the chosen effect, then calls Update so adorners
		/// and snap lines are positioned before the next drag event.
		/// </summary>
		ItemMoveDragDropState(IDiagramControl diagram, IDragArgs args, IDiagramDragDropData data, MoveEffect effect) : base(diagram) {
			this.data = data;
			this.effect = effect;
			adorners = data
				.GetItems(effect)
				.GetVisibleItems()
				.Select(item => new Item_Adorner(item, item.Controller.CreateDragPreviewAdorner(diagram)))
				.ToArray();
			shadow = diagram.CreateShadow();
			snapLinesPresenter = new SnapLinesPresenter();
			Update(args);
		}
		protected override void Clear() {
			adorners.ForEach(x => x.Adorner.Destroy());
			snapLinesPresenter.DestroySnapLineAdorners();
			shadow.Destroy();
		}
		protected override DragDropEffectsKind Drop(IDragArgs args) {
			var items = adorners.Select(x => x.Item);
			// Passes false, so the final snap does not recreate snap-line adorners.
			var to = SnapTargetPosition(Diagram, args, items, false);
			if(effect == MoveEffect.Copy)
				DiagramControlActions.CopyItemsCore(Diagram, items, data.StartPosition, to, data.ItemsAreNew);
			else
				DiagramControlActions.MoveItems(Diagram, items, data.StartPosition, to);
			Diagram.Controller.FocusSurface();
			return effect == MoveEffect.Copy ? DragDropEffectsKind.Copy : DragDropEffectsKind.Move;
		}
		protected override DragDropState Drag(IDragArgs args) {
			// Keeps this instance, after updating it, when the effect is unchanged. A different
			// effect yields a new state with fresh adorners.
			return Drag(Diagram, args, data, x => x == effect ? Update(args) : null);
		}
		static DragDropState Drag(IDiagramControl diagram, IDragArgs args, IDiagramDragDropData data, Func<MoveEffect, DragDropState> tryKeepState) {
			return Check(diagram, args, data,
				() => new NoActionState(diagram, args, e => Check(diagram, e, data, () => null, eff => new ItemMoveDragDropState(diagram, e, data, eff))),
				eff => tryKeepState(eff) ?? new ItemMoveDragDropState(diagram, args, data, eff)
			);
		}
		/// <summary>
		/// Returns the normal state only when a move effect is available and the diagram accepts
		/// that effect's items at the pointer position; otherwise it returns the no-action state.
		/// </summary>
		static DragDropState Check(IDiagramControl diagram, IDragArgs args, IDiagramDragDropData data, Func<DragDropState> getNoActionState, Func<MoveEffect, DragDropState> getNormalState) {
			var effect = args.AllowedEffects.ToAllowedEffects().GetMoveEffect(args, data.GetEffect);
			if(effect != null && diagram.CanMoveItemsTo(data.GetItems(effect.Value), args.Position))
				return getNormalState(effect.Value);
			return getNoActionState();
		}
		DragDropState Update(IDragArgs args) {
			UpdateDragAdorners(SnapTargetPosition(Diagram, args, adorners.Select(x => x.Item), true));
			return this.UpdateEffect(args, effect);
		}
		Point SnapTargetPosition(IDiagramControl diagram, IInputArgs args, IEnumerable<IDiagramItem> items, bool updateSnapLines) {
			// The snap offset is computed from the drag offset between the start position and the
			// pointer, using the primary item's rotated bounds. The returned point is the pointer
			// shifted by that offset.
			var result = SnapInfoExtensions.GetRectSnapOffset(diagram.GetSnapInfo(items, args.Position, args.IsSnappingEnabled(), true), MathHelper.GetOffset(data.StartPosition, args.Position), data.PrimaryItem.RotatedDiagramBounds().BoundedRect());
			if(updateSnapLines)
				snapLinesPresenter.RecreateSnapLineAdorners(Diagram, result.SnapLines);
			return MathHelper.OffsetPoint(args.Position, result.Offset);
		}
		void UpdateDragAdorners(Point to) {
			// Each preview is offset from the item's current render bounds rather than moved step
			// by step, so repeated updates do not accumulate drift.
			var offset = MathHelper.GetOffset(data.StartPosition, to);
			adorners.ForEach(x => x.Adorner.Bounds = MathHelper.OffsetRect(x.Item.GetDiagramRenderBounds(), offset));
			shadow.Bounds = MathHelper.OffsetRect(adorners.Select(x => x.Item.RotatedDiagramBounds()).GetContainingRect(), offset);
		}
		sealed class Item_Adorner {
			public readonly IDiagramItem Item;
			public readonly IAdorner Adorner;
			public Item_Adorner(IDiagramItem item, IAdorner adorner) {
				Item = item;
				Adorner = adorner;
			}
		}
	}
}
