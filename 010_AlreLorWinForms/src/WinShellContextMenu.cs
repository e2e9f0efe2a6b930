using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.ContextMenu;
using DevExpress.Dialogs.Core.Items;
using DevExpress.XtraEditors.Base.ContextMenu;
using DevExpress.LookAndFeel;

namespace AlreLor.WinForms
{
    public class WinShellContextMenu
    {
        public WinShellContextMenu()
        {
        }

        public static void ShowContextMenu(string file )
        {
            IShellObject item = DevExpress.Dialogs.Core.Base.Helpers.DialogsShellHelper.ConvertPathToShellItem(file, IntPtr.Zero);
            if (item == null)
            {
                item = DialogsShellHelper.ConvertPathToShellFolder(file, IntPtr.Zero);
                if (item == null)
                {
                    return;
                }
            }
            IShellObject[] selection = new IShellObject[] { item };

            var contextMenu = new DevExpress.XtraEditors.Base.ContextMenu.ContextMenuWindowProviderBase(UserLookAndFeel.Default.ActiveLookAndFeel);
            contextMenu.CommandsProvider = new CustomShellMenuCommandProvider();
            ContextMenuManager.Default.ShowContextMenu(selection, item, Path.GetDirectoryName(file), contextMenu);
        }


        public class CustomShellMenuCommandProvider : ICommandsProvider
        {
            public CustomShellMenuCommandProvider()
            {
            }

            /// <summary>
            /// Processes an executed Menu Item with the specified args.
            /// </summary>
            /// <param name="args"> the <b>ContextMenuCommandEventArgs</b> instance containing the event data.</param>
            /// <returns> True if the command must be performed by the ContextMenu component. False if the command is handled by the user. </returns>
            bool ICommandsProvider.ProcessCommand(ContextMenuCommandEventArgs args)
            {
                var cmd = args.CommandName.ToLower();
                switch (cmd)
                {
                    case "ll show in folder":
                        CommonUiDialogs.ShowInWinExplorer(args.FocusedObject.FullPath);
                        return true;
                    case "ll send email":
                        CommonUiDialogs.ShowEmailClient(args.FocusedObject.FullPath, false);
                        return true;
                    case "ll share":
                    case "windows.modernshare":
                        CommonUiDialogs.ShowFileSharingWizard(args.FocusedObject.FullPath, false);
                        return true;

                    case "rename":
                        if (args.FocusedObject.CanRename == true)
                        {
                            var oldpath = args.FocusedObject.FullPath;
                            var oldname = Path.GetFileName(args.FocusedObject.FullPath);
                            var newname = AlreLor.WinForms.InputBox.Show("Please enter a new name for " + oldname, "Rename Shell Item", oldname);
                            if (!string.IsNullOrEmpty(newname) && oldname != newname)
                            {
                                if (Directory.Exists(oldpath))
                                    Microsoft.VisualBasic.FileIO.FileSystem.RenameDirectory(oldpath, newname);
                                else
                                    Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(oldpath, newname);
                            }
                        }
                        break;
                }
                return false;
            }

            /// <summary>
            /// Queries the list of custom menu items.
            /// </summary>
            /// <param name="context"> The user-defined data passed to the <b>IContextMenuProvider</b> instance. </param>
            /// <returns>List of menu items info.</returns>
            IEnumerable<QueryMenuItemInfo> ICommandsProvider.QueryCustomItems(object context)
            {
                return new List<QueryMenuItemInfo>()
                {
                    new QueryMenuItemInfo("Open file location in Windows Explorer", 0, false, true, "ll show in folder"),
                    new QueryMenuItemInfo("Send Email attachment...", 4, false, true, "ll send email")
                };
            }

            /// <summary>
            /// Queries the list of removed menu items.
            /// </summary>
            /// <param name="menuItems"> A collection of custom items added by the <b>IContextMenuProvider</b> instance</param>
            /// <param name="context"> The user-defined data passed to the <b>IContextMenuProvider</b> instance.</param>
            /// <returns>Enumeration of items to be removed from the menu.</returns>
            IEnumerable<RemovedMenuItemInfo> ICommandsProvider.QueryRemovedIndexes(IEnumerable<RemovedMenuItemInfo> menuItems, object context)
            {
                return null;
            }
        }

    }
}
