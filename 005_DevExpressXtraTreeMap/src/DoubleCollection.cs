/*
 * Parses a semicolon-separated string into doubles using the current culture, so "1; x; 3" becomes
 * 1 and 3.
 */
using System;

namespace DevExpress.XtraTreeMap {
	public class DoubleCollection : TreeMapNotificationCollection<double> {
		internal DoubleCollection(string str) : base(str) { }
		public DoubleCollection()
		{
		}
		protected override void CreateCollection(string str, char separator) {
			var collection = str.Split(separator);
			double result;
			for(int i = 0; i < collection.Length; i++) {
				// Entries that fail to parse are dropped without error.
				if(double.TryParse(collection[i].Trim(), out result)) InnerList.Add(result);
			}
		}
	}
}
