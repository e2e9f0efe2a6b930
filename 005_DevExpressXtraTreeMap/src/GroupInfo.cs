/*
 * A node in a tree of groups built from tree map items. It holds the element it came from, its
 * group value, its parent and children, and the source objects of all leaves beneath it. The path
 * of group values from the root is built on first read and then cached.
 */
using DevExpress.XtraTreeMap.Native;
using System.Collections.Generic;
namespace DevExpress.XtraTreeMap {
	public class GroupInfo {
		#region Fields
		readonly IInteractiveElement item;
		readonly object groupValue;
		readonly GroupInfo parentGroup;
		readonly List<object> sourceItems;
		readonly List<GroupInfo> childGroups;
		readonly List<object> groupPath = new List<object>();
		#endregion
		#region Properties
		internal IInteractiveElement Item { get { return item; } }
		internal List<object> GroupPath {
			get {
				// An empty list means the path has not been built yet. Once filled it holds at
				// least this node's own value, so the path is built only once.
				if(groupPath.Count == 0)
					FillGroupPath(this, groupPath);
				return groupPath; 
			}
		}
		public IEnumerable<object> SourceItems { get { return sourceItems; } }
		public object GroupValue { get { return groupValue; } }
		public IEnumerable<GroupInfo> ChildGroups { get { return childGroups; } }
		#endregion
		internal GroupInfo(IInteractiveElement item, object groupValue, GroupInfo parentGroup) { 
			this.item = item;
			this.groupValue = groupValue;
			this.parentGroup = parentGroup;
			sourceItems = new List<object>();
			childGroups = new List<GroupInfo>();
		}
		void FillGroupPath(GroupInfo group, List<object> result) {
			// Walks up to the root, inserting each value at the front. A node with value B under a
			// root with value A yields [A, B].
			result.Insert(0, group.GroupValue);
			if(group.parentGroup != null)
				FillGroupPath(group.parentGroup, result);
		}
	}
}
