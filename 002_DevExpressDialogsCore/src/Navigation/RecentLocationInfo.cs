/*
 * History entry pairing a folder with its position in the navigation list; Text shows the folder's
 * display text, and only this assembly can create entries.
 */
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.Dialogs.Core.Navigation
{
    public class RecentLocationInfo
    {
        private RecentLocationInfo() { }

        internal RecentLocationInfo(int index, IShellObjectFolder shellFolder)
        {
            Index = index;
            ShellFolder = shellFolder;
        }

        public virtual string Text { get { return ShellFolder.DisplayText; } }
        internal IShellObjectFolder ShellFolder { get; private set; }
        internal int Index { get; private set; }
    }
}
