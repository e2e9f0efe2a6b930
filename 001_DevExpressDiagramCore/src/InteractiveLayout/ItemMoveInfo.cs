/*
 * Describes one pending change to a diagram item, built through the static factories: a move,
 * resize, deletion or padding change. Move is sticky in all orientations and the others in none.
 * BoundsInfo exists only when target bounds were given, so Delete and ChangeActualPadding yield
 * null there. UpdateBounds returns a copy whose bounds are re-read from the item's current
 * position.
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;
using DevExpress.Diagram.Core.Native;
using System.Linq;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    public sealed class ItemMoveInfo {
        public readonly IDiagramItem Item;
        public readonly Orientations StickyOrientations;
        public readonly Rect_Angle? DiagramBounds;
        public readonly int? Index;
        public readonly bool NewItem;
        public readonly IDiagramItem Owner;
        public readonly IActualPaddingInfo ActualPadding;

        public static ItemMoveInfo Delete(IDiagramItem item) {
            return new ItemMoveInfo(Orientations.None, item, null, default(Rect_Angle?), default(int?), false);
        }
        public static ItemMoveInfo Move(IDiagramItem item, IDiagramItem owner, Rect_Angle diagramBounds, int? index = null, bool newItem = false) {
            return new ItemMoveInfo(Orientations.All, item, owner, diagramBounds, index, newItem);
        }
        public static ItemMoveInfo Resize(IDiagramItem item, IDiagramItem owner, Rect_Angle diagramBounds) {
            return new ItemMoveInfo(Orientations.None, item, owner, diagramBounds, default(int?), false);
        }
        public static ItemMoveInfo ChangeActualPadding(IDiagramItem item, IActualPaddingInfo actualPadding) {
            return new ItemMoveInfo(Orientations.None, item, actualPadding);
        }
        ItemMoveInfo(Orientations stickyOrientations, IDiagramItem item, IDiagramItem owner, Rect_Angle? diagramBounds, int? index, bool newItem = false) {
            this.StickyOrientations = stickyOrientations;
            this.Item = item;
            this.DiagramBounds = diagramBounds;
            this.Owner = owner;
            this.Index = index;
            this.NewItem = newItem;
        }
        /// <summary>
        /// Used for padding changes: the owner is the item's current parent and no bounds or index
        /// are set.
        /// </summary>
        ItemMoveInfo(Orientations stickyOrientations, IDiagramItem item, IActualPaddingInfo actualPadding) {
            this.StickyOrientations = stickyOrientations;
            this.Item = item;
            this.ActualPadding = actualPadding;
            this.Owner = item.ParentItem();
        }
        /// <summary>
        /// Copies every field except DiagramBounds, which is recomputed by mapping the item's
        /// current rotated bounds through Owner into diagram coordinates.
        /// </summary>
        ItemMoveInfo(ItemMoveInfo copy) {
            this.Item = copy.Item;
            this.StickyOrientations = copy.StickyOrientations;
            this.Index = copy.Index;
            this.NewItem = copy.NewItem;
            this.Owner = copy.Owner;
            this.ActualPadding = copy.ActualPadding;
            this.DiagramBounds = this.Owner.GetDiagramRect(Item.RotatedBounds());
        }
        /// <summary>
        /// Builds a new ItemBoundsInfo on each read and passes StickyOrientations along, so Move
        /// results stay sticky.
        /// </summary>
        public ItemBoundsInfo BoundsInfo {
            get { return DiagramBounds == null ? null : new ItemBoundsInfo(StickyOrientations, Item, DiagramBounds.Value); }
        }
        /// <summary>
        /// Index is null unless a Move call supplied one.
        /// </summary>
        public ItemAddInfo AddInfo {
            get { return new ItemAddInfo(Item, Owner, Index); }
        }
        public ItemMoveInfo UpdateBounds() { return new ItemMoveInfo(this); }
    }
}
