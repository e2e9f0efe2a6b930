/*
 * Holds the selected source objects without duplicates. The Internal methods edit InnerList
 * directly, and SelectionController refreshes element states itself after calling them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
namespace DevExpress.XtraTreeMap.Native {
	public class SelectedItemsCollection : NotificationCollection<object> {
		internal void AddInternal(object item) {
			// Duplicates are ignored, so adding the same object twice leaves one entry.
			if(InnerList.Contains(item))
				return;
			InnerList.Add(item);
		}
		internal void AddRangeInternal(IEnumerable<object> collection) {
			foreach(object item in collection) {
				AddInternal(item);
			}
		}
		internal void RemoveInternal(object item) {
			InnerList.Remove(item);
		}
		internal void RemoveRangeInternal(IEnumerable<object> collection) {
			foreach(object item in collection) {
				RemoveInternal(item);
			}
		}
		internal void ClearInternal() {
			InnerList.Clear();
		}
	}
}
