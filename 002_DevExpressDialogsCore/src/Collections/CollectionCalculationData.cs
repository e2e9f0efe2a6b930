/*
 * Bundles the enumerator and per-item callback for one collection calculation. Disposing it
 * disposes the enumerator exactly once, guarded by disposedValue, and leaves the callback
 * untouched.
 */
using System.Collections.Generic;

namespace DevExpress.Dialogs.Core.Collections {
    internal class CollectionCalculationData<TItem> : System.IDisposable {
        bool disposedValue = false;

        public CollectionCalculationData(IEnumerator<TItem> enumerator, System.Action<TItem> progressAction) {
            Enumerator = enumerator;
            ProgressAction = progressAction;
        }

        public IEnumerator<TItem> Enumerator { get; private set; }
        public System.Action<TItem> ProgressAction { get; private set; }

        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {
                Enumerator.Dispose();
                disposedValue = true;
            }
        }

        public void Dispose() {
            Dispose(true);
        }
    }
}
