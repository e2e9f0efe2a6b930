/*
 * Feeds typed undo/redo state into a transaction by tagging each state with the action type it
 * will run under. Also maps export formats to GDI+ image formats and snapshots values so they can
 * be returned later. Diagram items are captured through their controller's serializable store.
 * Types marked StoreAsCloneable are cloned once, and anything else is kept by reference.
 */
using System;
using System.Drawing.Imaging;
using System.Linq;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
    public static class ActionTypeExtensions {
        /// <summary>
        /// The redo delegate turns a redo state into an undo state, and the undo delegate does the
        /// reverse. Each result is wrapped with the next action type (Direct first, then Undo, then
        /// Redo), so the transaction sees one wrapper type throughout. The undo delegate always
        /// receives ActionType.Undo.
        /// </summary>
        public static void Execute<TRedoState, TUndoState>(this ITransaction transaction, TRedoState redoState, Func<TRedoState, ActionType, TUndoState> redo, Func<TUndoState, ActionType, TRedoState> undo, Func<TUndoState, TUndoState, TUndoState> merge = null) where TRedoState : class where TUndoState : class {
            transaction.Execute(
                CreateWrapper(redoState, ActionType.Direct), 
                x => CreateWrapper(redo(x.State, x.ActionType), ActionType.Undo),
                x => CreateWrapper(undo(x.State, ActionType.Undo), ActionType.Redo),
                (x, y) => {
                    // Only steps recorded under the same action type are merged, and a mismatch
                    // returns null. A merged state keeps the first wrapper's action type.
                    if(x.ActionType != y.ActionType)
                        return null;
                    return merge
                        .With(m => m(x.State, y.State))
                        .With(m => CreateWrapper(m, x.ActionType));
                }
            );
        }
        static ActionTypeWrapper<T> CreateWrapper<T>(T state, ActionType actionType) {
            return new ActionTypeWrapper<T>(state, actionType);
        }
        static ActionType Toggle(this ActionType actionType) {
            return actionType == ActionType.Undo ? ActionType.Redo : ActionType.Undo;
        }
        class ActionTypeWrapper<T> {
            public readonly T State;
            public readonly ActionType ActionType;
            public ActionTypeWrapper(T state, ActionType actionType) {
                State = state;
                ActionType = actionType;
            }
        }
    }
    public static class DiagramExportFormatExtensions {
        public static ImageFormat GetImageFormat(DiagramExportFormat exportFormat) {
            switch(exportFormat) {
                case DiagramExportFormat.PNG: return ImageFormat.Png;
                case DiagramExportFormat.JPEG: return ImageFormat.Jpeg;
                case DiagramExportFormat.BMP: return ImageFormat.Bmp;
                case DiagramExportFormat.GIF: return ImageFormat.Gif;
                default: throw new NotSupportedException();
            }
        }
    }
    internal static class StoreValueHelper {
        /// <summary>
        /// Returns a factory that yields the stored value. For diagram items, the
        /// StoreAsSerializable factory is called on every call. Cloned and plain values return the
        /// same captured instance each time.
        /// </summary>
        public static Func<T> StoreValue<T>(T value) {
            var diagramItem = value as IDiagramItem;
            if(diagramItem != null) {
                var storedDiagramItem = diagramItem.Controller.StoreAsSerializable();
                return () => (T)(object)storedDiagramItem();
            }
            var cloneable = value as ICloneable;
            if(cloneable != null) {
                var valueType = value.GetType();
                var declaredAttributes = System.ComponentModel.TypeDescriptor.GetAttributes(valueType).Cast<Attribute>();
                // Attributes from the external/fluent provider count too. When no provider is set,
                // only declared attributes are checked.
                var externalAndFluentAPIAttributes = PropertyDescriptorWrapper.ExternalAndFluentAPIAttributesProvider.Return(p => p(valueType, null), () => Enumerable.Empty<Attribute>());
                var shouldBeCloned = 
                    declaredAttributes
                    .Concat(externalAndFluentAPIAttributes)
                    .OfType<StoreAsCloneableAttribute>().Any();
                if(shouldBeCloned) {
                    // Cloned at store time, and that one clone is returned on every call.
                    var storedValue = (T)cloneable.Clone();
                    return () => storedValue;
                }
            }
            return () => value;
        }
    }
    [AttributeUsage(AttributeTargets.Class)]
    sealed class StoreAsCloneableAttribute : Attribute {
    }
}
