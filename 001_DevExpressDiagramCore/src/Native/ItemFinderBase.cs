/*
 * Finders that resolve an item when asked. One always returns a fixed item, and the other projects
 * another finder's result. Both compare by value through EquatableObject, so equal finders can
 * stand for each other.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
    public sealed class FakeFinder<T> : EquatableObject<FakeFinder<T>>, IItemFinder<T> {
        readonly T item;
        public FakeFinder(T item) {
            this.item = item;
        }
        T IItemFinder<T>.FindItem() {
            return item;
        }
        protected override bool Equals(FakeFinder<T> other) {
            return object.Equals(item, other.item);
        }
    }
    public sealed class CompositeFinder<TItem, T> : EquatableObject<CompositeFinder<TItem, T>>, IItemFinder<T> {
        readonly IItemFinder<TItem> finder;
        readonly Func<TItem, T> getRealItem;
        public CompositeFinder(IItemFinder<TItem> finder, Func<TItem, T> getRealItem) {
            this.finder = finder;
            this.getRealItem = getRealItem;
        }
        T IItemFinder<T>.FindItem() {
            return getRealItem(finder.FindItem());
        }
        protected override bool Equals(CompositeFinder<TItem, T> other) {
            // Delegate equality compares target and method. The projection must therefore be the
            // same method on the same target, and the inner finder must also be equal.
            return object.Equals(finder, other.finder) && object.Equals(getRealItem, other.getRealItem);
        }
    }
}
