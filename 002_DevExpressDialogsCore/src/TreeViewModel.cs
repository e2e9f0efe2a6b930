/*
 * Holds the dialogs' folder tree state: a NavigationController that also carries the messages
 * handle, a root list built lazily around the desktop folder, and custom places. Assigning
 * PlatformNotifier creates a single ShellNotifier or re-points the existing one, and its image
 * callback raises RefreshImages. The desktop is registered for tracking only if that notifier
 * exists and the shell is available when the root list is built. Dispose runs once and releases
 * the notifier, the controller and each held folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Navigation;
using DevExpress.Dialogs.Core.Notifications;

namespace DevExpress.Dialogs.Core {
	// The model behind the folder tree of the dialogs: its navigation, its root folders and the change
	// notifications that keep the tracked root folders current.
	class TreeViewModel : IDisposable {
		readonly List<IShellObjectFolder> rootFolders = new List<IShellObjectFolder>();
		readonly List<IShellObjectFolder> customPlaces = new List<IShellObjectFolder>();
		ShellNotifier shellNotifier;
		IPlatformNotifier platformNotifier;
		bool disposed;
		public TreeViewModel() {
			NavigationController = new NavigationController();
		}
		public NavigationController NavigationController { get; private set; }
		public IntPtr MessagesProvider {
			get { return NavigationController.MessagesProvider; }
			set { NavigationController.MessagesProvider = value; }
		}
		public IPlatformNotifier PlatformNotifier {
			get { return platformNotifier; }
			set {
				// Reassigning the same notifier does nothing; null just clears the field and
				// leaves any existing ShellNotifier in place.
				if(platformNotifier == value) return;
				platformNotifier = value;
				if(value == null) return;
				if(shellNotifier == null)
					shellNotifier = new ShellNotifier(value, RaiseRefreshImages);
				else
					shellNotifier.UpdatePlatformNotifier(value, RaiseRefreshImages);
			}
		}
		public event EventHandler RefreshImages;
		void RaiseRefreshImages() {
			if(RefreshImages != null) RefreshImages(this, EventArgs.Empty);
		}
		public IEnumerable<IShellObjectFolder> RootFolders {
			get {
				// While the list is empty, each read asks for the desktop again, so a null result
				// is retried on the next read.
				if(rootFolders.Count == 0) {
					IShellObjectFolder desktop = DialogsShellHelper.GetDesktopFolder(MessagesProvider);
					if(desktop != null) {
						rootFolders.Add(desktop);
						if(shellNotifier != null && DialogsShellHelper.ShellAvailable)
							shellNotifier.RegisterTrackFolder(desktop);
					}
				}
				return rootFolders;
			}
		}
		public IEnumerable<IShellObjectFolder> CustomPlaces { get { return customPlaces; } }
		public void Dispose() {
			if(disposed) return;
			disposed = true;
			if(shellNotifier != null) shellNotifier.Dispose();
			NavigationController.Dispose();
			foreach(IShellObjectFolder folder in rootFolders.Concat(customPlaces))
				folder.Dispose();
			rootFolders.Clear();
			customPlaces.Clear();
		}
	}
}
