/*
 * A state machine for drag-and-drop over the diagram. Each drag-over asks the current state for
 * the next one and clears the current state when it changes. A drop or a drag-leave clears the
 * state and returns the diagram's default input state. NoActionState accepts no drop and on each
 * drag asks its callback for a state to hand over to.
 */
using System;
namespace DevExpress.Diagram.Core.Native {
	public abstract class DragDropState {
		readonly IDiagramControl diagram;
		protected IDiagramControl Diagram { get { return diagram; } }
		protected abstract DragDropEffectsKind Drop(IDragArgs args);
		protected abstract DragDropState Drag(IDragArgs args);
		protected abstract void Clear();
		public DragDropState(IDiagramControl diagram) {
			this.diagram = diagram;
		}
		public InputResult HandleDragLeave(IMouseArgs mouse) {
			Clear();
			return diagram.Controller.CreateDefaultInputState(mouse, null).AsHandled();
		}
		public InputResult HandleDragOver(IInputElement item, IDragArgs args) {
			DragDropState next = Drag(args);
			// The state is cleared only when it is being left, so a state that stays keeps its
			// data.
			if(!ReferenceEquals(next, this))
				Clear();
			return next.AsHandled();
		}
		public InputResult HandleDrop(IInputElement item, IDragArgs args) {
			// The drop result is written into args before the state is cleared.
			args.Effects = Drop(args);
			Clear();
			return diagram.Controller.CreateDefaultInputState(args, null).AsHandled();
		}
	}
	public sealed class NoActionState : DragDropState {
		readonly Func<IDragArgs, DragDropState> tryReturn;
		public NoActionState(IDiagramControl diagram, IDragArgs args, Func<IDragArgs, DragDropState> tryReturn) : base(diagram) {
			this.tryReturn = tryReturn;
			this.UpdateEffect(args, null);
		}
		protected override void Clear() {
		}
		protected override DragDropState Drag(IDragArgs args) {
			DragDropState result = tryReturn(args);
			if (result == null)
				result = this.UpdateEffect(args, null);
			return result;
		}
		protected override DragDropEffectsKind Drop(IDragArgs args) {
			return DragDropEffectsKind.None;
		}
	}
}
