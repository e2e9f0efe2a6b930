/*
 * Builds, caches and queries the group tree for the tree map's current view items. The first read
 * of Groups, or a call to GetGroupChildren or FillSelectedGroup, walks the items recursively. It
 * makes a GroupInfo for each item that has children and adds each leaf's source object to every
 * group enclosing it. ClearGroups drops the cache, so the next access rebuilds it from the items
 * then in the view. Besides the tree, it keeps lists of group values indexed by level, and these
 * let a path given in any order be sorted before matching.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.XtraTreeMap.Native {
	public class GroupInfoManager {
		#region Properties
		public IEnumerable<GroupInfo> Groups {
			get {
				EnsureGroups();
				return groupInfos; 
			} 
		}
		#endregion
		readonly InnerTreeMap treeMap;
		readonly List<GroupInfo> groupInfos = new List<GroupInfo>();
		readonly List<List<object>> groupValues = new List<List<object>>();
		public GroupInfoManager(InnerTreeMap treeMap) {
			this.treeMap = treeMap;
		}
		void EnsureGroups() {
			// An empty list counts as "not built", so after ClearGroups the next access rebuilds
			// the tree.
			if(groupInfos.Count == 0)
				FillGroupsInfos(treeMap.View.Items, groupInfos, new List<IEnumerable<object>>(), null, 0);
		}
		void FillGroupsInfos(IEnumerable<IInteractiveElement> items, IList<GroupInfo> groupsInfos,
							List<IEnumerable<object>> listChildren, GroupInfo parent, int level) {
			groupValues.Add(new List<object>());
			foreach(IInteractiveElement item in items) {
				if(item.Children.Count() > 0) {
					object groupValue = item.GroupValue;
					GroupInfo groupInfo = new GroupInfo(item, groupValue, parent);
					groupValues[level].Add(groupValue);
					groupsInfos.Add(groupInfo);
					// listChildren holds the SourceItems lists of the groups on the current
					// branch, acting as a stack. Pushing this group's list before recursing means
					// every leaf below it lands here as well as in each ancestor's list.
					listChildren.Add(groupInfo.SourceItems);
					// ChildGroups is exposed as an enumerable but is backed by a List, so the cast
					// lets the recursion add child nodes straight into it.
					FillGroupsInfos(item.Children, (IList<GroupInfo>)groupInfo.ChildGroups, listChildren, groupInfo, level + 1);
				}
				else {
					// A leaf goes into every open group on the branch. A leaf at the top level
					// finds the stack empty and belongs to no group.
					foreach(List<object> list in listChildren)
						list.Add(item.Source);
				}
			}
			// Pops the list the caller pushed for this group, so later siblings do not receive
			// these leaves. The top-level call finds nothing to pop.
			if(listChildren.Count > 0) listChildren.RemoveAt(listChildren.Count - 1);
		}
		GroupInfo FindGroupByPath(IList<object> groupValues) {
			// Orders the values by level so the path can be matched from the root down. For
			// example, ["B", "A"] with A found at level 0 and B at level 1 becomes [A, B]. Values
			// found at no level are dropped.
			IEnumerable values = VerifyAndSortByGroupLevel(groupValues);
			GroupInfo groupInfo = null;
			IEnumerable<GroupInfo> groupInfos = this.groupInfos;
			foreach(object groupValue in values) {
				groupInfo = FilterGroupInfos(groupInfos, groupValue);
				// Stops at the first value with no matching group and returns null. An empty
				// sorted path also returns null.
				if(groupInfo == null) break;
				groupInfos = groupInfo.ChildGroups;
			}
			return groupInfo;
		}
		GroupInfo FilterGroupInfos(IEnumerable<GroupInfo> groupInfos, object value) {
			foreach(GroupInfo info in groupInfos) {
				if(info.GroupValue.Equals(value))
					return info;
			}
			return null;
		}
		IEnumerable VerifyAndSortByGroupLevel(IList<object> groupValues) {
			SortedList<int, object> sortedList = new SortedList<int, object>();
			foreach(object groupValue in groupValues) {
				int level = GetGroupLevel(groupValue);
				if(level >= 0)
					sortedList.Add(level, groupValue);
			}
			return sortedList.Values;
		}
		int GetGroupLevel(object groupValue) {
			for(int i = 0; i < groupValues.Count; i++) {
				// The lowest index whose list contains the value wins.
				if(groupValues[i].Contains(groupValue))
					return i;
			}
			return -1;
		}
		GroupInfo FindGroupByItem(IInteractiveElement item, IEnumerable<GroupInfo> groups) {
			foreach(GroupInfo group in groups) {
				// Matches by reference, searching depth first through all descendants.
				if(group.Item == item)
					return group;
				if(group.ChildGroups.Count() > 0) {
					GroupInfo result = FindGroupByItem(item, group.ChildGroups);
					if(result != null)
						return result;
				}
			}
			return null;
		}
		#region Public methods
		public void ClearGroups() {
			groupInfos.Clear();
			groupValues.Clear();
		}
		public IEnumerable<object> GetGroupChildren(IList<object> groupValues) {
			// An empty path returns a new empty list without building the tree.
			if(groupValues.Count == 0)
				return new List<object>();
			EnsureGroups();
			GroupInfo groupInfo = FindGroupByPath(groupValues);
			if(groupInfo == null)
				return new List<object>();
			return groupInfo.SourceItems;
		}
		public void FillSelectedGroup(SelectedGroupCollection selectedGroups, IInteractiveElement item) {
			EnsureGroups();
			// Adds to the selection the root-to-group path of values for the group built from this
			// item.
			selectedGroups.AddInternal(FindGroupByItem(item, groupInfos).GroupPath);
		}
		#endregion
	}
}
