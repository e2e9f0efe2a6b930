/*
 * Splits a semicolon-separated string of group member names into a list, trimming each entry.
 * Empty entries are kept, so an empty string yields one empty name.
 */
using System;
namespace DevExpress.XtraTreeMap {
	public class GroupDataMemberCollection : TreeMapNotificationCollection<string> {
		internal GroupDataMemberCollection(string str) : base(str) { }
		public GroupDataMemberCollection()
		{
		}
		protected override void CreateCollection(string str, char separator) {
			str.Trim();
			var collection = str.Split(separator);
			for(int i = 0; i < collection.Length; i++) {
				InnerList.Add(collection[i].Trim());
			}
		}
	}
}
