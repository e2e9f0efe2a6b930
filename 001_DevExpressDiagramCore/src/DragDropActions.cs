/*
 * Starts and runs drag-and-drop of diagram items. DoItemMove narrows the allowed effects to what
 * the items support, picks an effect from the mouse state, and returns a deferred action, or null,
 * that calls DoDragDrop with lazily built ItemMoveDragDropData. DoDragDrop routes cancel checks,
 * cursor feedback and result reporting through diagram events. It then either waits on a task
 * supplied by a CustomItemDragAsync handler or runs the platform drag loop itself. A canceled flag
 * set inside the continue-drag callback makes a canceled drag report an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Diagram.Core {
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Internal;
    using DevExpress.Utils;

    static class DragDropActions {
        public static Action DoItemMove(this IDiagramControl diagram, IDiagramItem sourceItem, IEnumerable<IDiagramItem> draggingItems, IMouseArgs mouse, Point startPosition, AllowedMoveEffects allowedEffects,
                                        MouseButtonKind button) {
            Guard.ArgumentNotNull(sourceItem, nameof(sourceItem));
            // Checked only as a debug assertion.
            DebugAssertHelper.MustBeTrue(draggingItems.Contains(sourceItem));
            // If no item can be copied, the Copy bit is cleared; if none can be moved, the Move
            // bit is cleared, so the remaining bits reflect what the items support.
            if (!draggingItems.GetCopyableItems().Any())
                allowedEffects &= ~AllowedMoveEffects.Copy;
            if (!draggingItems.GetMovableItems().Any())
                allowedEffects &= ~AllowedMoveEffects.Move;
            var moveEffect = allowedEffects.GetMoveEffect(mouse);
            // No usable effect means no drag starts and the caller receives null.
            if (!moveEffect.HasValue)
                return null;

            // The array snapshot keeps later changes to the source enumerable out of the drag, and
            // both lambdas share the same array.
            var draggingItemsCopy = draggingItems.ToArray();
            // Nothing runs until the returned action is invoked; the drag data is only built if
            // DoDragDrop asks for it.
            return () => diagram.DoDragDrop(sourceItem, draggingItemsCopy, mouse, startPosition, allowedEffects.ToDragDropEffects(), () => new ItemMoveDragDropData(diagram, draggingItemsCopy, sourceItem, startPosition), button);
        }
        [Serializable]
        sealed class ItemMoveDragDropData : IDiagramDragDropData, System.Runtime.Serialization.ISerializable {
            public readonly IDiagramControl Diagram;
            public readonly IDiagramItem PrimaryItem;
            public readonly IDiagramItem[] Items;
            public readonly Point StartPosition;
            readonly Lazy<IDiagramItem[]> movableItems;
            readonly Lazy<IDiagramItem[]> copyableItems;

            public ItemMoveDragDropData(IDiagramControl diagram, IDiagramItem[] items, IDiagramItem primaryItem, Point startPosition) {
                Diagram = diagram;
                PrimaryItem = primaryItem;
                Items = items;
                StartPosition = startPosition;
                movableItems = new Lazy<IDiagramItem[]>(() => Items.GetMovableItems().GetParentsOnly().ToArray());
                copyableItems = new Lazy<IDiagramItem[]>(() => Items.GetCopyableItems().GetParentsOnly().ToArray());
            }
            bool IDiagramDragDropData.AllowDrop(IDiagramControl diagram) {
                // Drops are accepted only by the very diagram instance that started the drag.
                return ReferenceEquals(diagram, Diagram);
            }
            IDiagramItem IDiagramDragDropData.PrimaryItem { get { return PrimaryItem; } }
            Point IDiagramDragDropData.StartPosition { get { return StartPosition; } }
            bool IDiagramDragDropData.ItemsAreNew { get { return false; } }
            MoveEffect IDiagramDragDropData.GetEffect(ModifierKeys modifiers) {
                // Holding the clone-selection modifier turns the drag into a copy; otherwise it
                // moves.
                return modifiers.IsCloneSelectionModifierPressed() ? MoveEffect.Copy : MoveEffect.Move;
            }
            IEnumerable<IDiagramItem> IDiagramDragDropData.GetItems(MoveEffect effect) {
                // Any effect other than Move gets the copyable subset.
                return effect == MoveEffect.Move ? movableItems.Value : copyableItems.Value;
            }
            /// <summary>
            /// Serialization writes no data, and the deserializing constructor below assigns no
            /// fields.
            /// </summary>
            [System.Security.SecurityCritical]
            void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            }
            ItemMoveDragDropData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            }
        }
        public static void DoDragDrop(this IDiagramControl diagram, IDiagramItem sourceItem, IDiagramItem[] draggingItems, IMouseArgs mouse, Point startPosition, DragDropEffectsKind allowedEffects, Func<IDiagramDragDropData> createDefaultDragDropData, MouseButtonKind button) {
            var continueDragMask = button.ToKeyStates(false);
            // Captured by queryContinueDrag so the platform branch can tell a cancel apart from a
            // completed drop.
            var canceled = false;
            Func<DragDropKeyState, bool, DragActionKind> queryContinueDrag = (keyStates, escapePressed) => {
                // Escape, or the controller's CancelDragDrop flag set during the drag, requests
                // cancellation.
                var isCancellationRequested = escapePressed || diagram.Controller.CancelDragDrop;
                var action = QueryContinueDrag(continueDragMask, keyStates, isCancellationRequested: isCancellationRequested);
                // Handlers may replace the computed action through the ref argument, and a Cancel
                // they choose also sets the canceled flag.
                diagram.RaiseCustomItemQueryContinueDrag(draggingItems, keyStates, isCancellationRequested, ref action);
                if (action == DragActionKind.Cancel)
                    canceled = true;
                return action;
            };
            var giveFeedback = new Func<DragDropEffectsKind, Either<bool, DiagramPlatformCursor>>(effects => {
                // Handlers may change the cursor choice; true asks for the system cursor, false
                // means a custom cursor is set elsewhere, and an unknown value throws.
                var value = DragDropCursor.Diagram;
                diagram.RaiseCustomItemGiveFeedback(draggingItems, effects, ref value);
                switch (value) {
                    case DragDropCursor.System:
                        return true;
                    case DragDropCursor.Diagram:
                        var moveEffect = effects.ToMoveEffect();
                        // Picks the cursor for the effect, passing the No cursor selector to
                        // GetCursor.
                        return moveEffect
                            .GetCursor(x => x.No)
                            .Invoke(diagram.Cursors);
                    case DragDropCursor.Custom:
                        return false;
                    default:
                        throw new InvalidOperationException();
                }
            });
            // An empty option is reported as a canceled drag with the default effect value.
            var result = new Action<Option<DragDropEffectsKind>>(effects => diagram.RaiseCustomItemDragResult(draggingItems, !effects.HasValue, effects.GetValueOrDefault()));
            // Cleared before the drag so a request left over from an earlier drag does not cancel
            // this one.
            diagram.Controller.CancelDragDrop = false;

            // The data object is created only if a handler or the platform drag actually invokes
            // it.
            var data = LazyArg.Create(() => diagram.CreateDataObject(createDefaultDragDropData()));
            // custom DoDragDrop
            Task<DragDropEffectsKind> task = null;
            // A handler may take over the whole drag by supplying a task through the ref argument.
            diagram.RaiseCustomItemDragAsync(sourceItem, startPosition, draggingItems, allowedEffects, data, queryContinueDrag, giveFeedback, ref task);
            if (task != null) {
                // A value from the task is reported as the result; the second callback reports an
                // empty result.
                task.Execute(x => result(x.AsOption()), () => result(Option<DragDropEffectsKind>.Empty));
            } else {
                // The source item is selected first so the drag starts from a selected item.
                if (!sourceItem.IsSelected)
                    sourceItem.GetRootDiagram().Do(x => x.SelectItemWithModifier(sourceItem, mouse));
                var effect = diagram.DoDragDrop(allowedEffects, data.Invoke(), queryContinueDrag, giveFeedback);
                // A cancel seen during the drag overrides whatever effect the platform returned.
                result(canceled ? Option<DragDropEffectsKind>.Empty : effect.AsOption());
            }
        }
        /// <summary>
        /// Cancellation wins; otherwise the drag drops once none of the mask's key bits are held.
        /// For example, with a left-button mask, releasing the left button gives keyStates without
        /// that bit, so the masked value is 0 and the result is Drop.
        /// </summary>
        internal static DragActionKind QueryContinueDrag(DragDropKeyState continueDragMask, DragDropKeyState keyStates, bool isCancellationRequested) {
            return !isCancellationRequested ?
                ((keyStates & continueDragMask) == 0) ? DragActionKind.Drop : DragActionKind.Continue :
                DragActionKind.Cancel;
        }

        /// <summary>
        /// Calls to this empty method are kept only in builds that define DEBUGTEST.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUGTEST")]
        internal static void Continue() { }
    }
}
