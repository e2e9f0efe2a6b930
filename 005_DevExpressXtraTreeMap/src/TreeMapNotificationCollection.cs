/*
 * Notification collection that can be built from a semicolon-separated string and joined back into
 * one. The string constructor hands parsing to the CreateCollection override, which does nothing
 * in this base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraTreeMap {
	public class TreeMapNotificationCollection<T> : DevExpress.Utils.NotificationCollection<T> {
		const char separator = ';';
		internal TreeMapNotificationCollection(string str) {
			CreateCollection(str, separator);
		}
		public TreeMapNotificationCollection()
		{
		}
		protected virtual void CreateCollection(string str, char separator) { 
		}
		internal T[] GetArray() {
			T[] array = new T[InnerList.Count];
			InnerList.CopyTo(array, 0);
			return array;
		}
		public override string ToString() {
			// Each item's text is joined with ';', e.g. items "A" and "B" give "A;B".
			return string.Join<T>(new string(separator, 1), GetArray());
		}
	}
	
}
