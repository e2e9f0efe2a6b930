/*
 * Abstract base for input modes whose subclasses each decide how mouse, Escape, leave, modifier
 * and drag-enter events are handled, each returning an InputResult.
 */
using DevExpress.Diagram.Core.Native.Input;

namespace DevExpress.Diagram.Core.Native {
    public abstract class InputState {
        /// <summary>
        /// Set once in the constructor and read-only afterwards.
        /// </summary>
        readonly DiagramCursor cursor;
        public abstract InputResult HandleMouseUp(IInputElement item, IMouseButtonArgs mouse);
        public abstract InputResult HandleMouseDown(IInputElement item, IMouseButtonArgs mouse);
        public abstract InputResult HandleMouseMove(IInputElement item, IMouseArgs mouse);
        /// <summary>
        /// Escape, mouse leave and modifier changes receive only mouse arguments and no target
        /// element.
        /// </summary>
        public abstract InputResult HandleEscape(IMouseArgs mouse);
        public abstract InputResult HandleMouseLeave(IMouseArgs mouse);
        public abstract InputResult HandleModifiersChanged(IMouseArgs mouse);
        public abstract InputResult HandleDragEnter(IInputElement item, IDragArgs args);
        public InputState(DiagramCursor cursor) {
            this.cursor = cursor;
        }
        public DiagramCursor Cursor { get { return cursor; } }
    }
}
