/*
 * Sets the drag arguments' Effects from an optional move effect and hands back the same state for
 * chaining.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
    public static class DragDropStateExtensions {
        public static T UpdateEffect<T>(this T state, IDragArgs args, MoveEffect? effect) where T: DragDropState {
            args.Effects = effect.ToDragDropEffects();
            return state;
        }
    }
}
