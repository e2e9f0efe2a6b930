/*
 * Adapts one comparison delegate to both the generic and the non-generic comparer interfaces, so
 * the same function can serve either kind of sort.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Diagram.Core.Native {
	public class ComparerHelper<T> : IComparer<T>, IComparer {
		readonly Func<T, T, int> compareFunc;
		public ComparerHelper(Func<T, T, int> compareFunc) {
			this.compareFunc = compareFunc;
		}
		#region IComparer<T> Members
		public int Compare(T x, T y) {
			return compareFunc(x, y);
		}
		#endregion
		#region IComparer Members
		int IComparer.Compare(object x, object y) {
			// Both arguments are cast to T, so objects of another type throw InvalidCastException.
			return compareFunc((T)x, (T)y);
		}
		#endregion
	}
}
