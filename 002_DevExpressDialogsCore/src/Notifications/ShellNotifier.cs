/*
 * Watches shell folders through Windows shell change notifications and applies each event to the
 * folder model. RegisterTrackFolder registers a recursive, all-events watch for a folder, and its
 * notifications arrive as message 1224 on the platform notifier's handle. ShellNotifier hooks that
 * notifier's WndProcHandler, locks each notification to read its event code and two item PIDLs,
 * and passes them to every listener's UpdateController. Each controller maps the event code to a
 * handler that finds the affected folder under its own tracked folder and adds, removes, renames
 * or updates the item there. Registrations are released by UnregisterTrackFolder, UnregisterAll or
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.Notifications {
    /// <summary>
    /// Per-folder registration record: the watched folder, the id returned by
    /// SHChangeNotifyRegister and the controller that applies events for that folder.
    /// </summary>
    internal class ListenerCookie {
        public ListenerCookie(IShellObjectFolder folder, Action refreshImages) {
            Folder = folder;
            UpdateController = new UpdateController(folder, refreshImages);
        }
        public IShellObjectFolder Folder { get; private set; }
        /// <summary>
        /// Zero marks the cookie as not registered, and UnregisterListenerCore skips such cookies,
        /// so a second deregistration does nothing.
        /// </summary>
        public uint notifyId;
        public UpdateController UpdateController { get; private set; }
    }

    internal sealed class ShellNotifier : IDisposable {
        IPlatformNotifier platformShellNotifier;
        List<ListenerCookie> listeners = new List<ListenerCookie>();
        /// <summary>
        /// Callback message id given to SHChangeNotifyRegister; WndProc returns null for every
        /// other message.
        /// </summary>
        const int messageNumber = 1224;
        Action refreshImages;
        /// <summary>
        /// Always null; WndProc returns it when unlocking a notification fails.
        /// </summary>
        readonly IntPtr? nullableIntPtr = null;

        public ShellNotifier(IPlatformNotifier platformShellNotifier, Action refreshImages) {
            UpdatePlatformNotifier(platformShellNotifier, refreshImages);
        }

        /// <summary>
        /// Can be called again to switch notifiers: WndProc is detached from the previous notifier
        /// first, so it is not invoked twice per message. Registrations made earlier keep the
        /// handle they were created with.
        /// </summary>
        public void UpdatePlatformNotifier(IPlatformNotifier platformShellNotifier, Action refreshImages) {
            if(this.platformShellNotifier != null)
                this.platformShellNotifier.WndProcHandler -= WndProc;
            this.platformShellNotifier = platformShellNotifier;
            this.platformShellNotifier.WndProcHandler += WndProc;
            this.refreshImages = refreshImages;
        }

        /// <summary>
        /// Returns null for messages it does not handle, and IntPtr.Zero once a notification has
        /// been dispatched and unlocked.
        /// </summary>
        IntPtr? WndProc(int message, IntPtr hWnd, IntPtr wParam, IntPtr lParam) {
            if(message != messageNumber)
                return null;

            long plEvent;
            IntPtr pppidl;
            // With NewDelivery set at registration, wParam and lParam carry a handle that
            // SHChangeNotification_Lock turns into the event code and a pointer to two consecutive
            // PIDL pointers; a zero lock handle means nothing could be read.
            IntPtr hNotify = NativeMethods.Shell.SHChangeNotification_Lock(wParam, lParam, out pppidl, out plEvent);
            if(hNotify == IntPtr.Zero)
                return null;

            IntPtr dwItem1 = IntPtr.Zero;
            IntPtr dwItem2 = IntPtr.Zero;
            dwItem1 = MarshalHelper.ReadIntPtr(pppidl, 0);
            // The second PIDL pointer sits one pointer-size after the first, for example at offset
            // 8 in a 64-bit process; renames use it as the new item.
            dwItem2 = MarshalHelper.ReadIntPtr(pppidl, MarshalHelper.SizeOf(typeof(IntPtr)));
            // The count is read once, so cookies added during dispatch are not visited for this
            // notification. Every controller receives every event and decides for itself whether
            // the event concerns its folder.
            int listenersCount = listeners.Count;
            for(int i = 0; i < listenersCount; i++) {
                listeners[i].UpdateController.HandleMessage(plEvent, dwItem1, dwItem2);
            }
            // Unlocking frees the PIDLs read above, which is why handlers that keep a PIDL clone
            // it first.
            return (NativeMethods.Shell.SHChangeNotification_Unlock(hNotify)) ? IntPtr.Zero : nullableIntPtr;
        }

        void UnregisterListenerCore(ListenerCookie info) {
            // A null cookie (for example, no match in UnregisterTrackFolder) and a cookie with id
            // zero are both skipped.
            if(info == null || info.notifyId == 0)
                return;
            NativeMethods.Shell.SHChangeNotifyDeregister(info.notifyId);
            info.notifyId = 0;
        }
        public void UnregisterAll() {
            foreach(ListenerCookie cookie in listeners) {
                UnregisterListenerCore(cookie);
            }
            listeners.Clear();
        }
        /// <summary>
        /// Deregisters and removes only the first cookie whose Folder equals the argument; if none
        /// matches, nothing is deregistered.
        /// </summary>
        public void UnregisterTrackFolder(IShellObjectFolder folder) {
            ListenerCookie cookie = listeners.FirstOrDefault(info => info.Folder.Equals(folder));
            UnregisterListenerCore(cookie);
            listeners.Remove(cookie);
        }
        /// <summary>
        /// The cookie joins the list before registration, so it receives dispatched events and is
        /// cleared by UnregisterAll even if SHChangeNotifyRegister returns zero. Calling this twice
        /// for the same folder creates two cookies and two registrations.
        /// </summary>
        public void RegisterTrackFolder(IShellObjectFolder folder) {
            SHChangeNotifyEntry notifyEntry = new SHChangeNotifyEntry();
            notifyEntry.absolutePidl = folder.AbsolutePidl;
            notifyEntry.fRecursive = true;
            ListenerCookie cookie = new ListenerCookie(folder, refreshImages);
            listeners.Add(cookie);
            cookie.notifyId = NativeMethods.Shell.SHChangeNotifyRegister(
                platformShellNotifier.Handle,
                SHCNEF.InterruptLevel | SHCNEF.ShellLevel | SHCNEF.RecursiveInterrupt | SHCNEF.NewDelivery,
                SHCNE.ALLEVENTS,
                messageNumber, 1,
                new[] { notifyEntry }
            );
        }

        bool disposedValue = false;

        /// <summary>
        /// disposedValue makes every Dispose call after the first do nothing.
        /// </summary>
        void Dispose(bool disposing) {
            if(!disposedValue) {
                if(disposing) {
                    UnregisterAll();
                }
                disposedValue = true;
            }
        }

        public void Dispose() {
            Dispose(true);
        }
    }

    /// <summary>
    /// Turns one shell event into a change on the folder tree rooted at ShellFolder;
    /// InitMessagesMap binds event codes to handlers once per controller.
    /// </summary>
    internal sealed class UpdateController {
        delegate void Update(IntPtr absolutePidl1, IntPtr absolutePidl2);
        readonly Action refreshImages;
        readonly Dictionary<long, Update> handlers;

        public UpdateController(IShellObjectFolder folder, Action refreshImages) {
            handlers = new Dictionary<long, Update>();
            ShellFolder = folder;
            this.refreshImages = refreshImages;
            InitMessagesMap(this);
        }

        public IShellObjectFolder ShellFolder { get; private set; }

        static void InitMessagesMap(UpdateController updateProvider) {
            updateProvider.handlers.Add((long)SHCNE.MKDIR, updateProvider.CreateFolder);
            updateProvider.handlers.Add((long)SHCNE.DRIVEADD, updateProvider.CreateFolder);
            updateProvider.handlers.Add((long)SHCNE.NETWORKADD, updateProvider.CreateFolder);
            updateProvider.handlers.Add((long)SHCNE.RMDIR, updateProvider.RemoveFolder);
            updateProvider.handlers.Add((long)SHCNE.DRIVEREMOVED, updateProvider.RemoveFolder);
            updateProvider.handlers.Add((long)SHCNE.UPDATEDIR, updateProvider.UpdateFolder);
            updateProvider.handlers.Add((long)SHCNE.UPDATEIMAGE, updateProvider.UpdateImage);
            updateProvider.handlers.Add((long)SHCNE.RENAMEFOLDER, updateProvider.RenameFolder);
            updateProvider.handlers.Add((long)SHCNE.RENAMEITEM, updateProvider.RenameItem);
            updateProvider.handlers.Add((long)SHCNE.CREATE, updateProvider.CreateItem);
            updateProvider.handlers.Add((long)SHCNE.DELETE, updateProvider.RemoveItem);
            updateProvider.handlers.Add((long)SHCNE.UPDATEITEM, updateProvider.UpdateItem);
        }

        /// <summary>
        /// Lookup is by exact value, so an event value that combines several SHCNE bits matches no
        /// entry and is ignored, like any unmapped code.
        /// </summary>
        public void HandleMessage(long plEvent, IntPtr absolutePidl1, IntPtr absolutePidl2) {
            Update handler;
            if(handlers.TryGetValue(plEvent, out handler))
                handler.Invoke(absolutePidl1, absolutePidl2);
        }

        /// <summary>
        /// The new folder's PIDL is cloned because the notification's PIDL is freed when WndProc
        /// unlocks it; RemoveFolder and RemoveItem pass the original without cloning.
        /// </summary>
        void CreateFolder(IntPtr absolutePidl1, IntPtr absolutePidl2) {
            IShellFolderLink<IShellObjectFolder> folder = GetParentFolder(absolutePidl1);
            if(folder == null) return;
            folder.AddFolder(NativeMethods.Shell.ILClone(absolutePidl1));
        }
        void RemoveFolder(IntPtr absolutePidl1, IntPtr absolutePidl2) {
            IShellFolderLink<IShellObjectFolder> folder = GetParentFolder(absolutePidl1);
            if(folder == null) return;
            folder.RemoveFolder(absolutePidl1);
        }
        /// <summary>
        /// UPDATEDIR names the folder itself, so the folder is looked up with FindFolder rather
        /// than through its parent.
        /// </summary>
        void UpdateFolder(IntPtr absolutePidl1, IntPtr absolutePidl2) {
            IShellFolderLink<IShellObjectFolder> folder = FindFolder(absolutePidl1);
            if(folder == null)
                return;
            folder.Update();
        }
        /// <summary>
        /// Image changes are not tied to one folder; the owner's callback runs only if one was
        /// supplied.
        /// </summary>
        void UpdateImage(IntPtr absolutePidl1, IntPtr absolutePidl2) {
            if(refreshImages != null)
                refreshImages();
        }
        void RenameItem(IntPtr absolutePidl1, IntPtr absolutePidl2) {
            RenameItemCore(absolutePidl1, absolutePidl2, false);
        }
        void RenameFolder(IntPtr absolutePidl1, IntPtr absolutePidl2) {
            RenameItemCore(absolutePidl1, absolutePidl2, true);
        }
        /// <summary>
        /// absolutePidl1 is the old item, found through its parent, and absolutePidl2 is the new
        /// one, cloned so it outlives the notification; the flag tells RenameSubItem whether the
        /// item is a folder.
        /// </summary>
        void RenameItemCore(IntPtr absolutePidl1, IntPtr absolutePidl2, bool folder) {
            IShellFolderLink<IShellObjectFolder> parentFolder = GetParentFolder(absolutePidl1);
            if(parentFolder != null)
                parentFolder.RenameSubItem(absolutePidl1, NativeMethods.Shell.ILClone(absolutePidl2), folder);
        }
        void CreateItem(IntPtr absolutePidl1, IntPtr absolutePidl2) {
            IShellFolderLink<IShellObjectFolder> folder = GetParentFolder(absolutePidl1);
            if(folder == null)
                return;
            folder.AddItem(NativeMethods.Shell.ILClone(absolutePidl1));
        }
        void RemoveItem(IntPtr absolutePidl1, IntPtr absolutePidl2) {
            IShellFolderLink<IShellObjectFolder> folder = GetParentFolder(absolutePidl1);
            if(folder == null)
                return;
            folder.RemoveItem(absolutePidl1);
        }
        void UpdateItem(IntPtr absolutePidl1, IntPtr absolutePidl2) {
            IShellFolderLink<IShellObjectFolder> folder = GetParentFolder(absolutePidl1);
            if(folder == null)
                return;
            folder.UpdateSubItem(new Collections.UpdateItemInfo(absolutePidl1));
        }

        /// <summary>
        /// A null result means the navigation helper found no matching parent under ShellFolder,
        /// and callers then drop the event.
        /// </summary>
        IShellFolderLink<IShellObjectFolder> GetParentFolder(IntPtr absolutePidl) {
            IShellFolderLink<IShellObjectFolder> folder = Navigation.NavigationHelper.GetParentFolder(absolutePidl, ShellFolder);
            return folder;
        }
        IShellFolderLink<IShellObjectFolder> FindFolder(IntPtr absolutePidl) {
            IShellFolderLink<IShellObjectFolder> folder = Navigation.NavigationHelper.FindFolder(absolutePidl, ShellFolder);
            return folder;
        }
    }
}
