/*
 * Runs an edit of one list-valued property of a diagram item inside a single transaction that the
 * caller ends with Commit or Rollback. The constructor first wraps the root transaction in a
 * helper, then builds a multi-model context over the list, then starts the collection edit; each
 * step uses the helper's transaction.
 */
using System;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
    public sealed class DiagramCollectionEditor<TList, TItem> where TList : System.Collections.Generic.IList<TItem> {
        public readonly EditCollectionHelper.StandaloneCollectionModel<IDiagramItem, TList, TItem> Model;
        readonly WrappedExecuteHelper helper;

        public DiagramCollectionEditor(IDiagramControl diagram, IDiagramItem item, Func<IDiagramItem, TList> getList, ITransaction rootTransaction, IAddRemoveActions addRemoveActions = null) {
            helper = ExecuteWithSelectionRestoreHelper.Create(diagram, false, rootTransaction: rootTransaction);
            // The context is bound to helper.Transaction, so its changes are kept or undone by
            // Commit and Rollback.
            var multiModelContext = diagram.Controller.CreateDiagramMultimodelContext<TList>(typeof(SelectionModel<>), typeof(SelectionModel<>), getList, helper.Transaction, true, x => x.EditableProperties);
            // Depends on the context from the previous line, so the order cannot be swapped.
            Model = EditCollectionHelper.BeginEditCollection<IDiagramItem, TList, TItem>(item, helper.Transaction, multiModelContext, x => x.GetFinder(), addRemoveActions);
        }
        public ITransaction Transaction { get { return helper.Transaction; } }
        public void Commit() {
            helper.Commit();
        }
        public void Rollback() {
            helper.Rollback();
        }
    }
}
