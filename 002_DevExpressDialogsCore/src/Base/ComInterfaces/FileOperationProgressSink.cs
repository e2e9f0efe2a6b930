/*
 * Implements the shell's file-operation progress callback interface. Every callback only returns
 * S_OK, and no progress, timer or item state is kept. The one exception is PostNewItem, which
 * forwards new-item creation to managed code through the NewItemCreated event. It hands listeners
 * the destination folder, the new name, the attributes cast to FileAttributes, the result code and
 * the created shell item.
 */
using System;
using System.IO;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    class FileOperationProgressSink : IFileOperationProgressSink {
        public event EventHandler<NewItemCreatedEventArgs> NewItemCreated;

        public int StartOperations() {
            return NativeMethods.S_OK;
        }

        public int FinishOperations(int hrResult) {
            return NativeMethods.S_OK;
        }

        public int PreRenameItem(uint dwFlags, IShellItem psiItem, string pszNewName) {
            return NativeMethods.S_OK;
        }

        public int PostRenameItem(uint dwFlags, IShellItem psiItem, string pszNewName, int hrRename, IShellItem psiNewlyCreated) {
            return NativeMethods.S_OK;
        }

        public int PreMoveItem(uint dwFlags, IShellItem psiItem, IShellItem psiDestinationFolder, string pszNewName) {
            return NativeMethods.S_OK;
        }

        public int PostMoveItem(uint dwFlags, IShellItem psiItem, IShellItem psiDestinationFolder, string pszNewName, int hrMove, IShellItem psiNewlyCreated) {
            return NativeMethods.S_OK;
        }

        public int PreCopyItem(uint dwFlags, IShellItem psiItem, IShellItem psiDestinationFolder, string pszNewName) {
            return NativeMethods.S_OK;
        }

        public int PostCopyItem(uint dwFlags, IShellItem psiItem, IShellItem psiDestinationFolder, string pszNewName, int hrCopy, IShellItem psiNewlyCreated) {
            return NativeMethods.S_OK;
        }

        public int PreDeleteItem(uint dwFlags, IShellItem psiItem) {
            return NativeMethods.S_OK;
        }

        public int PostDeleteItem(uint dwFlags, IShellItem psiItem, int hrDelete, IShellItem psiNewlyCreated) {
            return NativeMethods.S_OK;
        }

        public int PreNewItem(uint dwFlags, IShellItem psiDestinationFolder, string pszNewName) {
            return NativeMethods.S_OK;
        }

        public int PostNewItem(uint dwFlags, IShellItem psiDestinationFolder, string pszNewName, string pszTemplateName, uint dwFileAttributes, int hrNew, IShellItem psiNewItem) {
            // The null check keeps the sink from throwing when nobody has subscribed. The event
            // fires whatever hrNew holds, so listeners must read HR to tell a failed creation from
            // a successful one.
            if (NewItemCreated != null)
                NewItemCreated(this, new NewItemCreatedEventArgs(psiDestinationFolder, pszNewName, (FileAttributes)dwFileAttributes, hrNew, psiNewItem));

            return NativeMethods.S_OK;
        }

        /// <summary>
        /// The work counts are ignored, so nothing is reported back as progress.
        /// </summary>
        public int UpdateProgress(uint iWorkTotal, uint iWorkSoFar) {
            return NativeMethods.S_OK;
        }

        public int ResetTimer() {
            return NativeMethods.S_OK;
        }

        public int PauseTimer() {
            return NativeMethods.S_OK;
        }

        public int ResumeTimer() {
            return NativeMethods.S_OK;
        }
    }

    /// <summary>
    /// An immutable snapshot of one PostNewItem call: the setters are private and only the
    /// constructor assigns them. HR carries the operation's result code unchanged.
    /// </summary>
    class NewItemCreatedEventArgs : EventArgs {
        public NewItemCreatedEventArgs(IShellItem destinationFolder, string itemName, FileAttributes attributes, int hR, IShellItem newItem) {
            DestinationFolder = destinationFolder;
            ItemName = itemName;
            Attributes = attributes;
            HR = hR;
            NewItem = newItem;
        }

        public IShellItem DestinationFolder { get; private set; }
        public string ItemName { get; private set; }
        public FileAttributes Attributes { get; private set; }
        public int HR { get; private set; }
        public IShellItem NewItem { get; private set; }
    } 
}
