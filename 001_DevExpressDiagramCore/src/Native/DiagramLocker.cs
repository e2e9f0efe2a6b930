using System;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// A nesting lock: actions guarded by DoIfNotLocked are skipped while it is locked.
	/// </summary>
	public sealed class DiagramLocker {
		int lockCount;
		public bool IsLocked { get { return lockCount > 0; } }
		public void Lock() {
			lockCount++;
		}
		public void Unlock() {
			if(lockCount > 0)
				lockCount--;
		}
		public void DoIfNotLocked(Action action) {
			if(!IsLocked)
				action();
		}
		public void DoLockedAction(Action action) {
			Lock();
			try {
				action();
			}
			finally {
				Unlock();
			}
		}
	}
}
