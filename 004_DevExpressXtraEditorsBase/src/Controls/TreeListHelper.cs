/*
 * Builds and tears down folder tree nodes: FillNodes appends filtered folder nodes under a parent
 * id, and DisposeNodesRecursive walks a node collection depth-first so each folder node below
 * unsubscribes from its sub-folder changes.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Dialogs.Core.Items;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraEditors.Base.Controls {
	static class TreeListHelper {
		// Appends a node under parentNodeId for each folder that every filter matches, and returns the new nodes.
		public static IEnumerable<TreeListNode> FillNodes<T>(TreeList treeList, IEnumerable<T> folders, int parentNodeId, IEnumerable<IFilterInfo> filters) where T : IShellObjectFolder {
			var result = new List<TreeListNode>();
			// A null folder list yields an empty result; a null filter list admits every folder.
			if(folders == null) return result;
			// ToArray makes the loop run over a fixed copy of the folders.
			foreach(T folder in folders.ToArray()) {
				if(filters != null && !filters.All(x => x.Match(folder))) continue;
				TreeListNode node = treeList.AppendNode(new object[] { folder.DisplayText }, parentNodeId, new TreeListNodeTagInfo(folder, false));
				// The expand button comes from the folder's own flag, without loading its
				// sub-folders.
				node.HasChildren = folder.HasSubFolders;
				result.Add(node);
			}
			return result;
		}
		public static void DisposeNodesRecursive(TreeListNodes nodes) {
			foreach(TreeListNode node in nodes) {
				DisposeNodesRecursive(node.Nodes);
				var folderNode = node as FolderTreeListNode;
				if(folderNode != null) folderNode.UnsubscribeSubFoldersEvents();
			}
		}
	}
}
