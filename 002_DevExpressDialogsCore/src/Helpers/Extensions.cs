/*
 * Null-tolerant helpers: each DoWith runs the delegate only when the value is non-null and, if a
 * predicate is given, the predicate passes. The collection overload runs the delegate once per
 * element.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Dialogs.Core.Helpers {    
	static class Extensions {
		public static void DoWith<T>(this T obj, Action<T> action, Predicate<T> predicate = null) {
			if(obj == null || (predicate != null && !predicate(obj))) return;
			action(obj);
		}
		public static void DoWith<T>(this IEnumerable<T> collection, Action<T> action) {
			if(collection == null) return;
			foreach(var item in collection) action(item);
		}
		public static TResult DoWith<T, TResult>(this T obj, Func<T, TResult> action, Predicate<T> predicate = null) {
			// When skipped, the result is default(TResult), for example null for a reference
			// result or 0 for an int.
			if(obj == null || (predicate != null && !predicate(obj))) return default(TResult);
			return action(obj);
		}
	}
}
