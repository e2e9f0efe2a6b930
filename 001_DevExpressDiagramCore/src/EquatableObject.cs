/*
 * Gives derived types typed equality: the sealed Equals(object) casts to T and passes only
 * non-null matches to the abstract Equals(T).
 */
using System;

namespace DevExpress.Diagram.Core {
    public abstract class EquatableObject<T> where T : EquatableObject<T> {
        public sealed override bool Equals(object obj) {
            var item = obj as T;
            return item != null && Equals(item);
        }
        public override int GetHashCode() { throw new NotImplementedException(); }
        protected abstract bool Equals(T other);
    }
}
