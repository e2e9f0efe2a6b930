/*
 * Pairs a disposable with a flag that says whether to dispose it, and runs one action or function
 * on it. Disposal happens in a finally block, so it still runs when the callback throws.
 */
using System;
namespace DevExpress.Diagram.Core.Native {
	public struct DisposableInfo<T> where T : IDisposable {
		readonly T disposable;
		readonly bool dispose;
		public DisposableInfo(T disposable, bool dispose = true) {
			this.disposable = disposable;
			this.dispose = dispose;
		}
		public void DoFinalAction(Action<T> action) {
			try {
				action(disposable);
			} finally {
				DisposeIfNeeded();
			}
		}
		public TOut GetFinalValue<TOut>(Func<T, TOut> func) {
			try {
				return func(disposable);
			} finally {
				DisposeIfNeeded();
			}
		}
		/// <summary>
		/// With the flag false, disposal is left to the caller.
		/// </summary>
		public void DisposeIfNeeded() {
			if(dispose)
				disposable.Dispose();
		}
	}
	public static class DisposableInfo {
		internal static DisposableInfo<T> AsDisposableInfo<T>(this T value, bool dispose = true) where T : IDisposable {
			return new DisposableInfo<T>(value, dispose);
		}
	}
}
