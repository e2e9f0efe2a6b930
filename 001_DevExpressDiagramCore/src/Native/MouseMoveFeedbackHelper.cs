/*
 * Bundles a callback that shows mouse-move feedback at a point, a callback that clears it, and an
 * optional item created earlier. Combine merges several helpers into one, whose callbacks run all
 * the inner ones; Empty does nothing and carries no item.
 */
using System;
using System.Linq;
using System.Windows;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
    public class MouseMoveFeedbackHelper {
        public static MouseMoveFeedbackHelper Combine(params MouseMoveFeedbackHelper[] helpers) {
            // The item comes from the one helper that has one: items null, A, null give A, all
            // null give null, and two non-null items make Single throw InvalidOperationException.
            return new MouseMoveFeedbackHelper(helpers.Select(x => x.ProvideMouseMoveFeedback).ToArray().CombineActions(), helpers.Select(x => x.ClearMouseMoveFeedback).ToArray().CombineActions(), helpers.Select(x => x.PreviouslyCreatedItem).Where(x => x != null).DefaultIfEmpty(null).Single());
        }
        public static readonly MouseMoveFeedbackHelper Empty = new MouseMoveFeedbackHelper(p => {
        }, () => {
        }, null);
        public readonly Action<Point> ProvideMouseMoveFeedback;
        public readonly Action ClearMouseMoveFeedback;
        public readonly IDiagramItem PreviouslyCreatedItem;
        public MouseMoveFeedbackHelper(Action<Point> provideMouseMoveFeedback, Action clearMouseMoveFeedback, IDiagramItem previouslyCreatedItem) {
            ProvideMouseMoveFeedback = provideMouseMoveFeedback;
            ClearMouseMoveFeedback = clearMouseMoveFeedback;
            PreviouslyCreatedItem = previouslyCreatedItem;
        }
    }
}
