/*
 * Exposes a native window handle and a replaceable window procedure hook that returns a nullable
 * result; the object is disposable.
 */
using System;

namespace DevExpress.Dialogs.Core.Notifications {
	public interface IPlatformNotifier : IDisposable {
		IntPtr Handle { get; }
		Func<int, IntPtr, IntPtr, IntPtr,  IntPtr?> WndProcHandler { get; set; }
	}
}
