using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
    public static class ExecuteWithUpdatePropertiesHelper {
        public static WrappedExecuteHelper Create(IDiagramControl diagram, bool allowMerge = false, ITransactionBase rootTransaction = null) {
            // Refreshes once per direction, after the action: through the second step going forward
            // and through the first step on undo.
            return new WrappedExecuteHelper(diagram,
                t => t.Execute(diagram, x => x, UpdateProperties),
                t => t.Execute(diagram, UpdateProperties, x => x),
                allowMerge, rootTransaction);
        }

        static IDiagramControl UpdateProperties(IDiagramControl diagramControl) {
            // A null selection model skips the refresh.
            var x = diagramControl.SelectionModel;
            MayBe.Do(x, x1 => x1.PropertiesProvider.UpdateProperties());
            return diagramControl;
        }
    }
}
