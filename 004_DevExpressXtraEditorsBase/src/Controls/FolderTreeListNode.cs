/*
 * Ties a tree node to a shell folder and keeps its child nodes in step with that folder's
 * sub-folder collection. SubscribeSubFoldersEvents hooks that collection, after which each change
 * rebuilds the children on the viewer's UI thread; TreeListHelper.DisposeNodesRecursive calls
 * UnsubscribeSubFoldersEvents to unhook it. WasInit marks a node whose children were filled and
 * subscribed, as FoldersViewerController does for a node not yet initialised.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Threading.Tasks;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Multithreading;
using DevExpress.Dialogs.Core.View;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraEditors.Base.Controls {
	// The node of a shell folder; its children are filled when it is first expanded and follow the folder's sub-folders.
	class FolderTreeListNode : CustomTreeListNode {
		/// <summary>
		/// Guards both calls so the handler is attached at most once and detached only while
		/// attached.
		/// </summary>
		bool subscribed;
		public FolderTreeListNode(int id, TreeListNodes owner, IShellObjectFolder folder) : base(id, owner) {
			ShellFolder = folder;
		}
		public IShellObjectFolder ShellFolder { get; private set; }
		public Task FillNodesTask { get; set; }
		public bool WasInit { get; set; }
		/// <summary>
		/// A hidden folder asks for a transparent image.
		/// </summary>
		public override bool TransparentImage { get { return ShellFolder.Hidden; } }
		public override ImageEntry GetImageEntry(ViewMode viewMode, SizeF scaleFactor, ImageEntryAsyncCalculationManager manager) {
			// Folders that support async calculation get the manager; others compute their image
			// directly and the manager goes unused.
			var asyncItem = ShellFolder as ISupportAsyncImageEntryCalculation;
			return asyncItem != null ? asyncItem.GetImageEntry(viewMode, scaleFactor, manager) : ShellFolder.GetImageEntry(viewMode, scaleFactor);
		}
		public void SubscribeSubFoldersEvents() {
			if(subscribed) return;
			subscribed = true;
			ShellFolder.SubFoldersInfo.CollectionChanged += SubFoldersChanged;
		}
		public void UnsubscribeSubFoldersEvents() {
			if(!subscribed) return;
			subscribed = false;
			ShellFolder.SubFoldersInfo.CollectionChanged -= SubFoldersChanged;
		}
		// A change of the folder's sub-folders refills the node's children from the current collection.
		void SubFoldersChanged(object sender, NotifyCollectionChangedEventArgs e) {
			var viewer = TreeList as FoldersViewer;
			if(viewer == null || viewer.IsDisposed) return;
			// A change can be raised off the UI thread; the handler re-posts itself to the
			// viewer's thread and returns.
			if(viewer.InvokeRequired) {
				viewer.BeginInvoke(new Action(() => SubFoldersChanged(sender, e)));
				return;
			}
			// Old children unsubscribe, down the whole subtree, before removal so dropped nodes
			// stop reacting to their folders.
			TreeListHelper.DisposeNodesRecursive(Nodes);
			Nodes.Clear();
			using(var link = ShellFolder.SubFoldersInfo.GetCollectionLink())
				TreeListHelper.FillNodes(viewer, link, Id, viewer.ActualFilters);
			// Follows the refilled result, so the node loses its expand button when the filters
			// leave no children.
			HasChildren = Nodes.Count > 0;
		}
	}
}
