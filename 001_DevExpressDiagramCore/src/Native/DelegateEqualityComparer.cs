/*
 * Wraps an equality delegate and an optional hashing delegate as an IEqualityComparer<T>.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Diagram.Core.Native {
	public class DelegateEqualityComparer<T> : IEqualityComparer<T> {
		readonly Func<T, T, bool> equals;
		readonly Func<T, int> getHashCode;
		public DelegateEqualityComparer(Func<T, T, bool> equals, Func<T, int> getHashCode = null) {
			this.equals = equals;
			// Without a hash delegate, each object's own GetHashCode is used, and it must agree
			// with the equals delegate for hashed lookups to match.
			this.getHashCode = getHashCode ?? DefaultGetHashCode;
		}
		/// <summary>
		/// Calling this default on a null item throws NullReferenceException.
		/// </summary>
		static readonly Func<T, int> DefaultGetHashCode = x => { return x.GetHashCode(); };
		#region IEqualityComparer<T> Members
		bool IEqualityComparer<T>.Equals(T x, T y) {
			return equals(x, y);
		}
		int IEqualityComparer<T>.GetHashCode(T obj) {
			return getHashCode(obj);
		}
		#endregion
	}
}
