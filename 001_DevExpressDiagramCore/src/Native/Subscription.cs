/*
 * Runs the given unsubscribe action when disposed, and runs it again on each further Dispose call.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
	public class Subscription : IDisposable {
		Action unsubscribe;
		public Subscription(Action unsubscribe) {
			this.unsubscribe = unsubscribe;
		}
		public void Dispose() {
			unsubscribe();
		}
	}
}
