/*
 * Nested lock counter: it stays locked while Lock calls outnumber Unlock calls, and extra Unlock
 * calls are ignored.
 */
namespace DevExpress.XtraTreeMap.Native {
	public class Locker {
		int lockCount;
		public bool IsLocked {
			get {
				return lockCount > 0;
			}
		}
		public void Lock() {
			lockCount++;
		}
		public void Unlock() {
			if(IsLocked)
				lockCount--;
		}
	}
}
