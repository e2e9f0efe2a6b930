/*
 * Fills an editor's item list from the typed file name history read through the registry helper,
 * filtered like any queryable collection, and writes a chosen name back into that history.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Dialogs.Core.MRU;
using DevExpress.Dialogs.Core.Traits;

namespace DevExpress.Dialogs.Core.Behaviors {
    internal class HistoryBehavior<TEditor, TEventHandler, TFilterChangedHandler> : FilterQueryableCollectionBehavior<TEditor, TEventHandler, TFilterChangedHandler, string> {
        public HistoryBehavior(TypedFileNamesEditorTraits<TEditor, TEventHandler> editorTraits, FilterOwnerTraits<TEditor, TFilterChangedHandler, string> filterOwnerTraits) : base(editorTraits, filterOwnerTraits) {        }

        protected override IEnumerable<string> QueryItemsCore() {
            return RegistryTypedFileNamesHelper.Default.GetTypedNames();
        }
        public static void SaveItems(IEnumerable<string> resultItems) {
            // Only a result of exactly one item is saved; a null, empty or multi-item result
            // leaves the history unchanged.
            if(resultItems == null || !resultItems.Any() || resultItems.Count() > 1) 
                return;
            RegistryTypedFileNamesHelper.Default.AddMRUItem(resultItems.First());
            RegistryTypedFileNamesHelper.Default.SaveMRU();
        }
    }
}
