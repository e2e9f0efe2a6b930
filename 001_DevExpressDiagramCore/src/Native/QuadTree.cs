/*
 * Indexes items by their rectangles so point and rectangle queries can skip whole regions. A
 * bounds cache records each item's rectangle, and only items it accepts go into a tree of square
 * nodes. The root is created around the first item and doubles outward whenever a new rectangle
 * falls outside it. Each item sits in the deepest node that fully contains it. Removal and bounds
 * updates reuse the rectangle the item was stored under, so that rectangle must not change behind
 * the tree's back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Internal;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Native {
    public sealed class QuadTree<T> where T : class {
        class QuadNode {
            const double MinSideSize = 10.0d;
            /// <summary>
            /// Empty until the node first receives an item; then it holds four quarter nodes, or
            /// stays empty for a node too small to split.
            /// </summary>
            QuadNode[] childNodes;
            /// <summary>
            /// Items whose rectangle fits in no single child, plus every item in a leaf.
            /// </summary>
            List<T> items;
            public readonly Rect Bounds;
            readonly QuadTree<T> Tree;

            QuadNode(QuadTree<T> tree, Rect bounds) {
                Bounds = bounds;
                Tree = tree;
                childNodes = new QuadNode[0];
                InitializeItems();
            }
            void ClearChildNodes() {
                childNodes = new QuadNode[0];
            }
            QuadNode[] CreateChildNodes() {
                // Halves are rounded up, so a 99-wide node gives 50-wide children that together
                // overlap the parent by one unit.
                var sideSize = MathHelper.ScaleSize(Bounds.Size, 0.5);
                sideSize = new Size(Math.Ceiling(sideSize.Width), Math.Ceiling(sideSize.Height));
                // Only the width is checked: a node whose half-width is 10 or less becomes a leaf.
                if(sideSize.Width <= MinSideSize) {
                    return EmptyArray<QuadNode>.Instance;
                }
                // The top-left corner is truncated to whole units, so children start on integer
                // coordinates.
                var startPoint = new Point((int)Bounds.Left, (int)Bounds.Top);
                var rect = new Rect(startPoint, sideSize);
                var offsetPoint = sideSize.ToPoint();
                var node1 = new QuadNode(Tree, rect);
                var node2 = new QuadNode(Tree, MathHelper.OffsetRect(rect, offsetPoint.SetY(0.0d)));
                var node3 = new QuadNode(Tree, MathHelper.OffsetRect(rect, offsetPoint.SetX(0.0d)));
                var node4 = new QuadNode(Tree, MathHelper.OffsetRect(rect, offsetPoint));
                return new QuadNode[] { node1, node2, node3, node4 };
            }
            QuadNode GetChildNode(Rect itemBounds) {
                // Returns the first child whose bounds fully contain the rectangle, or null when
                // the rectangle straddles a boundary.
                var temp = from node in ChildNodes where node.Bounds.Contains(itemBounds) select node;
                return temp.Any() ? temp.FirstOrDefault() : null;
            }
            void InitializeItems() {
                items = new List<T>();
            }
            public void AddItem(T item, Rect itemBounds) {
                if(!Bounds.Contains(itemBounds))
                    throw new InvalidOperationException();
                // Children are created lazily, on the first item added here.
                if(childNodes.Length == 0)
                    childNodes = CreateChildNodes();
                var node = GetChildNode(itemBounds);
                if(node != null) {
                    node.AddItem(item, itemBounds);
                    return;
                }
                items.Add(item);
            }
            public IEnumerable<T> AllItems() {
                return Items.Concat(ChildNodes.SelectMany<QuadNode, T>(child => child.AllItems()));
            }
            public void Clear() {
                InitializeItems();
                ClearChildNodes();
            }
            public static QuadNode CreateRoot(QuadTree<T> tree, Rect itemBounds) {
                var bounds = MathHelper.InflateRect(itemBounds, 1);
                var sideSize = Math.Max(bounds.Width, bounds.Height);
                return new QuadNode(tree, MathHelper.GetCenteredRect(bounds.GetCenter(), new Size(sideSize, sideSize)));
            }
            /// <summary>
            /// Grows the root toward the new rectangle. For example, with an old root at (0,0)
            /// sized 100 and an item at x = -30, the new root starts at (-100,0) with size 200. The
            /// old root becomes one of its quarters, and three new nodes fill (-100,0), (0,100) and
            /// (-100,100).
            /// </summary>
            public static QuadNode CreateRoot(QuadTree<T> tree, QuadNode oldRoot, Rect itemBounds) {
                var oldBounds = oldRoot.Bounds;
                var location = oldRoot.Bounds.Location;
                var offset = new Point();
                if(location.X > itemBounds.X)
                    offset.X = -oldBounds.Width;
                if(location.Y > itemBounds.Y)
                    offset.Y = -oldBounds.Height;
                var bounds = new Rect(location.OffsetPoint(offset), oldBounds.Size.ScaleSize(2));
                var root = new QuadNode(tree, bounds);
                // Each axis keeps its negative shift, or else points one side-length forward, so
                // the three siblings tile the rest of the doubled square.
                offset = new Point(offset.X < 0 ? offset.X : oldBounds.Width, offset.Y < 0 ? offset.Y : oldBounds.Height);
                root.childNodes = new QuadNode[] {
                    oldRoot,
                    new QuadNode(tree, MathHelper.OffsetRect(oldBounds, offset.SetY(0.0d))),
                    new QuadNode(tree, MathHelper.OffsetRect(oldBounds, offset.SetX(0.0d))),
                    new QuadNode(tree, MathHelper.OffsetRect(oldBounds, offset))
                };
                // Doubles again recursively until the new root contains the rectangle.
                return root.Bounds.Contains(itemBounds) ? root : CreateRoot(tree, root, itemBounds);
            }
            /// <summary>
            /// Yields this node's matching items first, then descends only into children the node
            /// predicate accepts, which prunes regions that cannot match.
            /// </summary>
            IEnumerable<T> GetItemsCore(Func<T, bool> isItemValid, Func<QuadNode, bool> isChildValid) {
                foreach(var item in items.Where(isItemValid))
                    yield return item;
                for(byte i = 0; i < childNodes.Length; ++i) {
                    var child = childNodes[i];
                    if(isChildValid(child))
                        foreach(var childItem in child.GetItemsCore(isItemValid, isChildValid))
                            yield return childItem;
                }
            }
            public IEnumerable<T> GetItems(Point p) {
                return GetItemsCore((item) => Tree.boundsCache.GetItemBounds(item).Contains(p), node => node.Bounds.Contains(p));
            }
            public IEnumerable<T> GetIntersectionItems(Rect rect) {
                return GetItemsCore((item) => Tree.boundsCache.GetItemBounds(item).IntersectsWith(rect), node => node.Bounds.IntersectsWith(rect));
            }
            /// <summary>
            /// Looks in this node first, then follows the same containment path that insertion
            /// chose for the same rectangle.
            /// </summary>
            public void RemoveItem(T item, Rect itemBounds) {
                if(items.Remove(item))
                    return;
                var node = GetChildNode(itemBounds);
                node.RemoveItem(item, itemBounds);
            }
            public QuadNode[] ChildNodes {
                get { return childNodes; }
            }
            public IEnumerable<T> Items {
                get { return items; }
            }
            public bool HasItems {
                get {
                    if(items.Any())
                        return true;
                    return childNodes.Any(node => node.HasItems);
                }
            }
            public override string ToString() {
                return string.Format("Bounds: {0}. Items count: {1}", Bounds, Items.Count());
            }
        }
        readonly Func<T, Rect> getBoundsFunc;
        readonly BoundsCache<T> boundsCache;
        public bool IsEmpty { get { return this.boundsCache.IsEmpty; } }
        internal IEnumerable<T> AllItems { get { return this.boundsCache.Items; } }
        /// <summary>
        /// Without a root, Bounds is Rect.Empty. After Clear the root keeps its square, so Bounds
        /// keeps reporting it.
        /// </summary>
        public Rect Bounds { get { return Root.Return(r => r.Bounds, () => Rect.Empty); } }
        public Rect ItemsBounds { get { return boundsCache.ItemsBounds; } }
        public QuadTree(Func<T, Rect> getBounds) {
            this.getBoundsFunc = getBounds;
            boundsCache = new BoundsCache<T>(getBoundsFunc);
        }
        public Rect GetItemBounds(T item) {
            return boundsCache.GetItemBounds(item);
        }
        QuadNode Root { get; set; }
        public void AddItem(T item) {
            // The cache returns the rectangle to index, or null, in which case the item is not
            // placed in the tree.
            var itemBoundsNotEmpty = boundsCache.Add(item);
            if(itemBoundsNotEmpty != null) {
                var itemBounds = itemBoundsNotEmpty.Value;
                AddItemCore(item, itemBounds);
            }
        }
        void AddItemCore(T item, Rect itemBounds) {
            if(Root == null)
                Root = QuadNode.CreateRoot(this, itemBounds);
            else {
                var bounds = Root.Bounds;
                // The root is replaced only when the rectangle does not fit, so existing nodes are
                // kept and become part of the larger tree.
                if(!bounds.Contains(itemBounds))
                    Root = QuadNode.CreateRoot(this, Root, itemBounds);
            }
            Root.AddItem(item, itemBounds);
        }
        public void Clear() {
            // Clearing empties the root's items and children but keeps the root itself.
            if(Root != null)
                Root.Clear();
            boundsCache.Clear();
        }
        public bool Contains(T item) {
            return boundsCache.Contains(item);
        }
        public IEnumerable<T> GetItems(Point point) {
            if(Root == null)
                return Enumerable.Empty<T>();
            return Root.GetItems(point);
        }
        public IEnumerable<T> GetIntersectionItems(Rect rect) {
            if(Root == null)
                return Enumerable.Empty<T>();
            return Root.GetIntersectionItems(rect);
        }
        public void OnItemBoundsChanged(T item) {
            // A non-null result carries the rectangle the item was indexed under. The item is
            // removed from that location and re-added with the bounds now held by the cache.
            var itemBoundsNotEmpty = this.boundsCache.BoundsChanged(item);
            if(itemBoundsNotEmpty != null) {
                var oldBounds = itemBoundsNotEmpty.Value;
                this.RemoveItemCore(item, oldBounds);
                this.AddItemCore(item, this.GetItemBounds(item));
            }
        }
        public void RemoveItem(T item) {
            var itemBoundsNotEmpty = boundsCache.Remove(item);
            if(itemBoundsNotEmpty != null) {
                var itemBounds = itemBoundsNotEmpty.Value;
                RemoveItemCore(item, itemBounds);
            }
        }

        /// <summary>
        /// Callers must pass the rectangle the item was stored under.
        /// </summary>
        void RemoveItemCore(T item, Rect oldBounds) {
            Root.RemoveItem(item, oldBounds);
        }
    }
}
