/*
 * Carries the search text of the newly shown history entry, or null when that entry is not a
 * search.
 */
using System;

namespace DevExpress.Dialogs.Core.Navigation
{
    public class SearchTextChangeEventArgs : EventArgs
    {
        public SearchTextChangeEventArgs(string newText)
        {
            SearchText = newText;
        }

        public string SearchText { get; private set; }
    }
}
