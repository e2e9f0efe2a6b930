using System.Collections.Generic;

namespace DevExpress.Dialogs.Core.Autocomplete {
    /// <summary>
    /// Produces suggestion strings for a classified text edit.
    /// </summary>
    interface IAutoCompleteGenerator {
        IEnumerable<string> Enumerate( StringChangesInfo info );
    }
}
