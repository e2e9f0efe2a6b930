/*
 * Base for read-only collections whose change operations return a new collection built by the
 * subclass's Create instead of altering this one. SetElementAt copies the elements to an array,
 * replaces one slot and passes the copy on. An index outside the array throws.
 */
using DevExpress.Internal;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Diagram.Core {
    public abstract class ReadonlyCollectionCore<T, TCollection> : ReadOnlyCollection<T> where TCollection : ReadOnlyCollection<T> {
        protected abstract TCollection Create(IEnumerable<T> values);
        protected ReadonlyCollectionCore() : base(new List<T>()) { }
        protected ReadonlyCollectionCore(IEnumerable<T> values) : base(values.ToList()) { }
        public TCollection SetElementAt(int index, T value) {
            return Create(this.ToArray().Do(x => x[index] = value));
        }
        internal TCollection SelectCore(Func<T, T> selector) {
            return Create(this.Select(selector));
        }
        internal TCollection SelectCore(Func<T, int, T> selector) {
            return Create(this.Select(selector));
        }
    }
}
