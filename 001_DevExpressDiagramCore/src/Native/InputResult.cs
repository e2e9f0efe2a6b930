/*
 * Carries the outcome of handling input: the next state (either a drag-drop state or an input
 * state), whether the event was handled, and an optional action. The extensions wrap either kind
 * of state as handled or unhandled.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
    public class InputResult {
        public readonly Either<DragDropState, InputState> State;
        public readonly bool Handled;
        public readonly Action FinalAction;
        public InputResult(Either<DragDropState, InputState> state, bool handled, Action finalAction) {
            State = state;
            Handled = handled;
            FinalAction = finalAction;
        }
    }

    public static class InputStateExtensions {
        /// <summary>
        /// finalAction stays null when omitted, so readers of FinalAction must expect null.
        /// </summary>
        public static InputResult AsHandled(this InputState state, Action finalAction = null) {
            return new InputResult(state, true, finalAction);
        }
        public static InputResult AsUnhandled(this InputState state, Action finalAction = null) {
            return new InputResult(state, false, finalAction);
        }
        public static InputResult AsHandled(this DragDropState state, Action finalAction = null) {
            return new InputResult(state, true, finalAction);
        }
        public static InputResult AsUnhandled(this DragDropState state, Action finalAction = null) {
            return new InputResult(state, false, finalAction);
        }
    }
}
