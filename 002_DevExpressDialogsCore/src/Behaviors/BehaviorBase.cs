/*
 * Base class for per-editor event subscriptions. Attach asks the subclass for a handler token
 * through GetValue and records the key and token as a pair. Detach finds that pair, removes it and
 * passes the token to RemoveValue so the subclass can unsubscribe.
 */
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Dialogs.Core.Behaviors {
    internal abstract class BehaviorBase<TKey, TValue> {
        readonly List<System.Tuple<TKey, TValue>> store;
        protected abstract TValue GetValue(TKey key);
        protected abstract void RemoveValue(TKey key, TValue value);
        protected BehaviorBase(){
            store = new List<System.Tuple<TKey, TValue>>();
        }
        protected void AttachCore(TKey key, TValue value) {
            store.Add(System.Tuple.Create(key, value));
        }
        protected bool DetachCore(TKey key, out TValue value) {
            value = default(TValue);
            // Keys are matched by reference, and each Detach removes only the first pair found for
            // a key.
            System.Tuple<TKey, TValue> currentTuple = store.FirstOrDefault(x => (object)x.Item1 ==(object)key);
            if(currentTuple == null)
                return false;
            store.Remove(currentTuple);
            value = currentTuple.Item2;
            return true;
        }
        public virtual void Attach(TKey key) {
            TValue value = GetValue(key);
            AttachCore(key, value);
        }
        public virtual void Detach(TKey key) {
            TValue value;
            // Detaching a key that was never attached does nothing.
            if(DetachCore(key, out value))
                RemoveValue(key, value);
        }

    }
}
