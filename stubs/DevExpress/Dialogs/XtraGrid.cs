// Plain stand-in for the vendor grid's hit information used by the dialogs' drag-and-drop (DevExpress.XtraGrid):
// the row key under a point of a grid view, and an explorer-style view over the same DataGridView-based grid.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo {
	public partial class GridHitInfo {
		// The object bound to the hit row, or null outside the rows.
		public GridRowInfo RowInfo {
			get {
				DataGridView grid = View == null ? null : View.GridControl;
				object key = grid == null || RowHandle < 0 || RowHandle >= grid.Rows.Count ? null : grid.Rows[RowHandle].DataBoundItem;
				return new GridRowInfo(key);
			}
		}
	}
	public partial class GridRowInfo {
		public GridRowInfo(object rowKey) { RowKey = rowKey; }
		public object RowKey { get; private set; }
	}
}
namespace DevExpress.XtraGrid.Views.WinExplorer {
	public partial class WinExplorerView : ColumnView {
		public WinExplorerViewHitInfo CalcHitInfo(Point point) {
			var info = new WinExplorerViewHitInfo();
			if(GridControl == null) return info;
			DataGridView.HitTestInfo hit = GridControl.HitTest(point.X, point.Y);
			if(hit.RowIndex >= 0 && hit.RowIndex < GridControl.Rows.Count)
				info.ItemInfo = new WinExplorerItemViewInfo(new WinExplorerRow(GridControl.Rows[hit.RowIndex].DataBoundItem));
			return info;
		}
	}
}
namespace DevExpress.XtraGrid.Views.WinExplorer.ViewInfo {
	public partial class WinExplorerViewHitInfo : BaseHitInfo {
		public WinExplorerItemViewInfo ItemInfo { get; internal set; }
		public bool InItem { get { return ItemInfo != null; } }
	}
	public partial class WinExplorerItemViewInfo {
		public WinExplorerItemViewInfo(WinExplorerRow row) { Row = row; }
		public WinExplorerRow Row { get; private set; }
	}
	public partial class WinExplorerRow {
		public WinExplorerRow(object rowKey) { RowKey = rowKey; }
		public object RowKey { get; private set; }
	}
}
