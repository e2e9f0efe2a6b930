/*
 * Runs in-place text editing for the diagram's primary selected item. StartInplaceEditingCore
 * checks that the item can be edited and lets the showing-editor event cancel. It then creates the
 * editor adorner, hooks text, focus and selection handlers, routes editing commands to the editor
 * and switches the diagram into text-edit mode. It returns a teardown action, or null when editing
 * does not start. Calling that action unhooks the handlers and runs FinishInplaceEditing, which
 * commits a changed text as one transaction and then tears the editor down.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using DevExpress.Diagram.Core.InteractiveLayout;
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Internal;
    using DevExpress.Utils;
    internal static class DiagramControlEditHelper {
        internal static Action StartInplaceEditingCore(this IDiagramControl diagram) {
            if(!diagram.CanEditPrimarySelection())
                return null;
            var item = diagram.PrimarySelection;
            var cancelEventArgs = diagram.RaiseShowingEditor(item);
            if(cancelEventArgs == CancelEventResult.Cancel)
                return null;
            // With several items selected, the selection is narrowed to the edited item before the
            // editor opens.
            if(diagram.SelectedItems.Count > 1)
                diagram.SelectItem(item);
            var inplaceEditorAdorner = diagram.AdornerFactory().CreateInplaceEditor(item);
            inplaceEditorAdorner.Bounds = item.Controller.GetInplaceEditAdornerBounds();
            // Captured by the closure and reported to the closed-editor event, so handlers can
            // tell a typed edit from an untouched editor.
            bool inplaceEditorTextChanged = false;
            EventHandler textChangedHandler = (o, e) => { inplaceEditorTextChanged = true; };
            EventHandler lostFocusHandler = null;
            // While a selection property change refreshes the editor's appearance under this lock,
            // any LostFocus raised during that refresh is ignored instead of ending the edit.
            var lostFocusLocker = new DiagramLocker();
            System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler =
                (o, e) => lostFocusLocker.DoLockedAction(inplaceEditorAdorner.Model.UpdateAppearance);
            ICommandHandlers inplaceEditorCommandHandlers = null;
            Action finishInplaceEditing = () => diagram.Controller.FinishInplaceEditing();
            lostFocusHandler = (o, e) => lostFocusLocker.DoIfNotLocked(finishInplaceEditing);
            // Cancel and Edit commands are both bound to the same finishing action.
            inplaceEditorCommandHandlers = diagram.CreateHandlers(inplaceEditorAdorner.Model, finishInplaceEditing);
            inplaceEditorAdorner.Model.TextChanged += textChangedHandler;
            inplaceEditorAdorner.Model.LostFocus += lostFocusHandler;
            diagram.SelectionModel.PropertyChanged += propertyChangedHandler;
            SetIsTextEditMode(diagram, true);
            // The teardown removes the exact delegate instances added above before finishing, so
            // the adorner cannot raise events into this session afterwards.
            return () => {
                inplaceEditorAdorner.Model.TextChanged -= textChangedHandler;
                inplaceEditorAdorner.Model.LostFocus -= lostFocusHandler;
                diagram.SelectionModel.PropertyChanged -= propertyChangedHandler;
                diagram.FinishInplaceEditing(inplaceEditorAdorner, inplaceEditorTextChanged, inplaceEditorCommandHandlers);
            };
        }
        #region finish edit
        /// <summary>
        /// The item is read from the current primary selection at finish time, not from the item
        /// captured at start.
        /// </summary>
        static void FinishInplaceEditing(this IDiagramControl diagram, IAdorner<IInplaceEditorAdorner> inplaceEditorAdorner,
            bool inplaceEditorTextChanged, ICommandHandlers inplaceEditorCommandHandlers) {
            IInplaceEditorAdorner inplaceEditorAdornerModel;
            string oldVal;
            {
                var item = diagram.PrimarySelection;
                inplaceEditorAdornerModel = inplaceEditorAdorner.Model;
                oldVal = item.GetTextPropertyValue();
                string newValue = inplaceEditorAdornerModel.Text;
                // The closed-editor handlers receive the new text by ref and may replace it; only
                // the possibly replaced value is compared and committed.
                diagram.RaiseClosedEditor(item, inplaceEditorTextChanged, oldVal, ref newValue);
                // If the text is unchanged, no transaction runs, but the editor is still destroyed
                // below.
                if(oldVal != newValue) {
                    diagram.ExecuteWithDisabledLiveLayoutAndSelectionRestore(transaction => {
                        transaction.SetMultipleItemsPropertyValues(item.Yield(), item.Controller.GetTextProperty(), newValue.Yield(), x => x.GetFinder(), x => x,
                        new CustomSetPropertyUndoAction<IDiagramItem>((currentItem, oldVal2, newVal, actionType) => {
                            diagram.RaiseItemContentChanged(currentItem, (string)oldVal2, (string)newVal, actionType);
                        }));
                        // For containers, the padding is recalculated from the new text and
                        // applied as a move within the same transaction as the text change.
                        var diagramContainer = item as IDiagramContainer;
                        if(diagramContainer != null) {
                            var actualPaddingInfo = diagramContainer.Controller().CalculateActualPadding(item.ActualSize, newValue);
                            var itemMoveInfo = InteractiveLayout.ItemMoveInfo.ChangeActualPadding(diagramContainer, actualPaddingInfo);
                            MoveHelper.DoMoveItems(diagram, transaction, new[] { itemMoveInfo }, false, true);
                        }
                    });
                }
            }
            // These cleanup steps run whether or not the text changed.
            inplaceEditorAdorner.Destroy();
            inplaceEditorCommandHandlers.Destroy();
            diagram.Controller.FocusSurface();
            diagram.SetIsTextEditMode(false);
        }
        /// <summary>
        /// The selection adorner of the primary selection is refreshed right after the flag
        /// changes, so it reflects the new mode.
        /// </summary>
        static void SetIsTextEditMode(this IDiagramControl diagram, bool value) {
            diagram.IsTextEditMode = value;
            diagram.Selection().UpdateSelectionAdorner(diagram.PrimarySelection);
        }
        static ICommandHandlers CreateHandlers(this IDiagramControl diagram, IInplaceEditorAdorner inplaceEditorAdornerModel, Action finishInplaceEditing) {
            // Delete, Cut and Copy are enabled only while the editor has non-empty selected text;
            // Paste has no such condition.
            Func<bool> canExecuteSelectionCommand = () => !string.IsNullOrEmpty(inplaceEditorAdornerModel.SelectedText);
            return diagram.Commands().RegisterHandlers(registrator => {
#pragma warning disable DX0005
                registrator.RegisterHandler(DiagramCommandsBase.CancelCommand, finishInplaceEditing);
                registrator.RegisterHandler(DiagramCommandsBase.EditCommand, finishInplaceEditing);
#pragma warning restore DX0005
                registrator.RegisterHandler(DiagramCommandsBase.DeleteCommand, () => inplaceEditorAdornerModel.SelectedText = string.Empty,
                        canExecuteSelectionCommand);
                registrator.RegisterHandler(DiagramCommandsBase.CutCommand, () => inplaceEditorAdornerModel.Cut(),
                        canExecuteSelectionCommand);
                registrator.RegisterHandler(DiagramCommandsBase.CopyCommand, () => inplaceEditorAdornerModel.Copy(),
                        canExecuteSelectionCommand);
                registrator.RegisterHandler(DiagramCommandsBase.PasteCommand, () => inplaceEditorAdornerModel.Paste());
                // Undo and Redo act on the editor's own history and are enabled by its CanUndo and
                // CanRedo.
                registrator.RegisterHandler(DiagramCommandsBase.UndoCommand, () => inplaceEditorAdornerModel.Undo(), () => inplaceEditorAdornerModel.CanUndo);
                registrator.RegisterHandler(DiagramCommandsBase.RedoCommand, () => inplaceEditorAdornerModel.Redo(), () => inplaceEditorAdornerModel.CanRedo);
            }, true);
        }
        #endregion
        /// <summary>
        /// This is false when there is no primary selection; otherwise it requires both
        /// ActualCanEdit and a non-null text property on the item's controller.
        /// </summary>
        internal static bool CanEditPrimarySelection(this IDiagramControl diagram) {
            return diagram.PrimarySelection.Return(x => x.Controller.ActualCanEdit && x.Controller.GetTextProperty() != null, () => false);
        }
    }
}
