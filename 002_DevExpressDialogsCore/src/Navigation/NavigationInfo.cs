/*
 * Immutable result of a navigation attempt: whether the folder changed and whether the path was
 * valid. ErrorNavigation is one shared instance with both flags false.
 */
namespace DevExpress.Dialogs.Core.Navigation
{
    public sealed class NavigationInfo
    {
        static NavigationInfo() { ErrorNavigation = new NavigationInfo(false, false); }

        public NavigationInfo(bool folderChanged, bool isValidPath)
        {
            FolderChanged = folderChanged;
            IsValidPath = isValidPath;
        }

        public bool FolderChanged { get; private set; }

        public bool IsValidPath { get; private set; }

        public static NavigationInfo ErrorNavigation { get; private set; }
    }
}
