/*
 * History entry for a search result. It keeps the search text, which it shows as its Text, and the
 * entry of the folder searched, so later searches and history moves reuse both.
 */
namespace DevExpress.Dialogs.Core.Navigation
{
    class SearchRecentLocationInfo : RecentLocationInfo
    {
        public SearchRecentLocationInfo(int index, DevExpress.Dialogs.Core.Items.IShellObjectFolder shellFolder, string searchText, RecentLocationInfo searchScopeInfo)
            : base(index, shellFolder)
        {
            SearchText = searchText;
            SearchScopeInfo = searchScopeInfo;
        }

        public string SearchText { get; private set; }
        public RecentLocationInfo SearchScopeInfo { get; private set; }

        public override string Text { get { return SearchText; } }
    }
}
