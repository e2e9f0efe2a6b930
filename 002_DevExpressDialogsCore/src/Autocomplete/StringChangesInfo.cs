using System;
namespace DevExpress.Dialogs.Core.Autocomplete {
    /// <summary>
    /// Immutable record of one edit. GetChanges fills it, and Changes holds the text added or
    /// removed. It is never null after AutoCompleteCalculator normalizes input.
    /// </summary>
    class StringChangesInfo {
        public StringChangesInfo( StringAction action, string newValue, string oldValue, string changes) {
            Action = action;
            NewValue = newValue;
            OldValue = oldValue;
            Changes = changes;
        }

        public StringAction Action { get; private set; }
        public string NewValue { get; private set; } // NewValue
        public string OldValue { get; private set; } // OldValue
        public string Changes { get; private set; } // Actual Changes
    }
}
