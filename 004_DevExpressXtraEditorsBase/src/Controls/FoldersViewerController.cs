/*
 * Adds new-folder creation to a FoldersViewer: it acts on the focused folder node, ensures the
 * node's children include the new folder and ends in the viewer's rename; Destroy drops the viewer
 * so later calls do nothing.
 */
using System.Linq;
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.XtraEditors.Base.Controls {
	// Creates a new folder under the focused node, then focuses its node and starts renaming it.
	sealed class FoldersViewerController {
		FoldersViewer viewer;
		public FoldersViewerController(FoldersViewer viewer) {
			this.viewer = viewer;
		}
		public void CreateNewFolder() {
			var node = viewer == null ? null : viewer.FocusedNode as FolderTreeListNode;
			// Nothing happens unless a folder node is focused and its folder allows creating a
			// sub-folder.
			if(node == null || !node.ShellFolder.CanCreateNewFolder) return;
			NewFolderInfo info = node.ShellFolder.CreateNewFolder();
			if(info.CreatingState != CreatingState.Success) return;
			node.ShellFolder.Update();
			node.Expanded = true;
			// A node not yet initialised is filled from the updated folder and subscribed here, so
			// the lookup below can find the new folder's node.
			if(!node.WasInit) {
				TreeListHelper.DisposeNodesRecursive(node.Nodes);
				node.Nodes.Clear();
				using(var link = node.ShellFolder.SubFoldersInfo.GetCollectionLink())
					TreeListHelper.FillNodes(viewer, link, node.Id, viewer.ActualFilters);
				node.SubscribeSubFoldersEvents();
				node.WasInit = true;
			}
			// The new node is matched by display text equal to the created name; with no match no
			// rename starts.
			var created = node.Nodes.OfType<FolderTreeListNode>().FirstOrDefault(x => x.ShellFolder.DisplayText == info.Name);
			if(created == null) return;
			viewer.FocusedNode = created;
			viewer.ProcessRename();
		}
		public void Destroy() {
			viewer = null;
		}
	}
}
