/*
 * Wraps a factory so its value is read through a Lazy.
 */
using System;
namespace DevExpress.Diagram.Core.Native {
	static class LazyArg {
		public static LazyArg<T> Create<T>(this Func<T> t) {
			return new LazyArg<T>(() => new Lazy<T>(t).Value);
		}
	}
}
