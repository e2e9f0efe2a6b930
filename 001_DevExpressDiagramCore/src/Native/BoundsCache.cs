/*
 * Caches each item's rectangle from a bounds delegate and keeps a lazily computed union of all of
 * them. Adding grows the union in place. Removing or changing an item clears it only when that
 * rectangle touched the union's edge, so the next ItemsBounds read recomputes it.
 */
namespace DevExpress.Diagram.Core.Native {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using DevExpress.Diagram.Core.Layout;

    public class BoundsCache<T> where T: class {
        readonly Func<T, Rect> getBoundsFunc;
        Rect? itemsBounds;
        public bool IsEmpty { get { return !boundsCache.Any(); } }
        public IEnumerable<T> Items { get { return boundsCache.Keys; } }
        public Rect ItemsBounds { get {
            // Computed on the first read after a clear. An empty cache gives Rect.Empty, which a
            // later Add unions into the added rectangle.
            var result = itemsBounds ?? (itemsBounds = CalcContainingBounds());
            return result.Value;
        } }

        readonly Dictionary<T, Rect> boundsCache = new Dictionary<T, Rect>();

        public BoundsCache(Func<T, Rect> getBoundsFunc) {
            this.getBoundsFunc = getBoundsFunc;
        }

        public Rect GetItemBounds(T item) {
            // The dictionary indexer throws for an item that is not cached.
            return boundsCache[item];
        }

        void InvalidateContainingBounds() {
            itemsBounds = null;
        }
        
        Rect CalcContainingBounds() {
            if(!boundsCache.Any())
                return Rect.Empty;
            return boundsCache.Values.GetContainingRect();
        }

        public void Clear() {
            boundsCache.Clear();
            InvalidateContainingBounds();
        }
        public bool Contains(T item) {
            return boundsCache.ContainsKey(item);
        }
        public Rect? Remove(T item) {
            if(!Contains(item))
                return null;
            var bounds = GetItemBounds(item);
            RemoveCore(item, bounds);
            return bounds;
        }

        void RemoveCore(T item, Rect bounds) {
            boundsCache.Remove(item);
            // Inflating by 1e-10 means a rectangle strictly inside the union cannot have formed
            // its edge, so the cached union stays valid. One touching an edge forces
            // recomputation.
            if(itemsBounds != null && !itemsBounds.Value.Contains(bounds.InflateRect(1e-10)))
                InvalidateContainingBounds();
        }

        /// <summary>
        /// An item already cached returns null without its bounds being read again.
        /// </summary>
        public Rect? Add(T item) {
            if(Contains(item))
                return null;
            var result = AddCore(item, getBoundsFunc(item));
            return result;
        }

        Rect AddCore(T item, Rect bounds) {
            // NaN or infinite rectangles throw ArgumentException before anything is stored.
            CheckBounds(bounds);
            boundsCache[item] = bounds;
            if(itemsBounds != null) {
                var newValue = itemsBounds.Value;
                newValue.Union(bounds);
                itemsBounds = newValue;
            }
            return bounds;
        }

        /// <summary>
        /// Reads the bounds again and returns null when they are unchanged, otherwise the previous
        /// bounds. An item that is not cached throws.
        /// </summary>
        public Rect? BoundsChanged(T item) {
            if(!Contains(item))
                throw new InvalidOperationException();
            var oldBounds = GetItemBounds(item);
            var newBounds = getBoundsFunc(item);
            if(oldBounds.Equals(newBounds))
                return null;

            RemoveCore(item, oldBounds);
            AddCore(item, newBounds);

            return oldBounds;
        }

        void CheckBounds(Rect bounds) {
            var result = bounds.IsNotaRect() || bounds.IsInfiniteRect();
            if(result)
                throw new ArgumentException(bounds.ToString());
        }

        public void Reset() {
            // Every cached item's bounds are read again, and the union is recomputed on its next
            // read.
            foreach(var item in boundsCache.Keys.ToArray())
                boundsCache[item] = getBoundsFunc(item);
            InvalidateContainingBounds();
        }
    }
}
