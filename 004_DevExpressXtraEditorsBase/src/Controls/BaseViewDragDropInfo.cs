/*
 * Finds the shell item under a point in a grid view or an explorer-style view. The non-generic
 * base gives callers one entry point. The generic base hit-tests the point, checks the hit, then
 * pulls out the row key. Each sealed subclass supplies those three steps for its own view type.
 */
using DevExpress.Dialogs.Core.Items;
using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraEditors.Base.Controls {
    abstract class BaseViewDragDropInfo {
        public abstract IShellObject ItemGetter(Point point);
    }
    abstract class BaseViewDragDropInfo<TView, THitInfo> : BaseViewDragDropInfo
        where TView : ColumnView
        where THitInfo : BaseHitInfo {
        protected readonly TView view;
        protected abstract bool Predicate(THitInfo hitInfo);
        protected abstract object ItemGetter(THitInfo hitInfo);
        protected abstract THitInfo GetHitInfo(Point point);
        protected BaseViewDragDropInfo(TView view) { 
            this.view = view;
        }
        public override IShellObject ItemGetter(Point point) {
            THitInfo info = GetHitInfo(point);
            // Returns null when the hit misses a row or item, and also when the key is not an
            // IShellObject, because the `as` cast gives null instead of throwing.
            return Predicate(info) ? ItemGetter(info) as IShellObject : null;
        }
    }
    sealed class GridViewDragDropInfo : BaseViewDragDropInfo<GridView, GridHitInfo> {
        public GridViewDragDropInfo(GridView view) : base(view) { }
        protected override bool Predicate(GridHitInfo hitInfo) {
            // A hit on the whole row or on one of its cells both count as landing on the row.
            return hitInfo.InRow || hitInfo.InRowCell;
        }
        protected override object ItemGetter(GridHitInfo hitInfo) {
            return hitInfo.RowInfo.RowKey;
        }
        protected override GridHitInfo GetHitInfo(Point point) {
            return view.CalcHitInfo(point);
        }
    }
    sealed class WinExplorerViewDragDropInfo : BaseViewDragDropInfo<WinExplorerView, WinExplorerViewHitInfo> {
        public WinExplorerViewDragDropInfo(WinExplorerView view) : base(view) { }
        protected override bool Predicate(WinExplorerViewHitInfo hitInfo) {
            return hitInfo.InItem;
        }
        protected override object ItemGetter(WinExplorerViewHitInfo hitInfo) {
            // Unlike the grid, the key is reached through the item's row info.
            return hitInfo.ItemInfo.Row.RowKey;
        }
        protected override WinExplorerViewHitInfo GetHitInfo(Point point) {
            return view.CalcHitInfo(point);
        }
    }
}
