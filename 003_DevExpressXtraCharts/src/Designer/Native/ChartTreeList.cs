/*
 * Customises a TreeList for the chart designer in two ways. The editor helper replays the opening
 * mouse click into a newly activated editor. The view info gives back the state-image space for
 * nodes whose StateImageIndex is -1. ChartTreeList installs both through its factory overrides,
 * and it re-exposes Handler so the helper can read the mouse-down hit test.
 */
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public class ChartTreeList : TreeList {
		protected internal new TreeListHandler Handler {
			get { return base.Handler; }
		}
		protected override TreeListViewInfo CreateViewInfo() {
			return new ChartTreeListViewInfo(this);
		}
		protected override EditorContainerHelper CreateHelper() {
			return new ChartTreeListEditorContainerHelper(this);
		}
	}
	public class ChartTreeListEditorContainerHelper : TreeListContainerHelper {
		public ChartTreeListEditorContainerHelper(ChartTreeList owner)
			: base((TreeList)owner) {
		}
		public override void ActivateEditor(RepositoryItem repositoryItem, UpdateEditorInfoArgs args) {
			base.ActivateEditor(repositoryItem, args);
			// This runs only when editors open on mouse-up. The point stored at mouse-down is made
			// relative to the editor and posted as a button down/up pair, so the click lands
			// inside the new editor. For example, a mouse at (120, 40) and an editor at (100, 30)
			// give (20, 10), packed as 10<<16 | 20 = 655380.
			if (ActiveEditor != null && Owner.OptionsBehavior.ShowEditorOnMouseUp) {
				Point p = Point.Subtract(((ChartTreeList)Owner).Handler.StateData.DownHitTest.MousePoint, new Size(ActiveEditor.Bounds.X, ActiveEditor.Bounds.Y));
				NativeMethods.PostMessage(ActiveEditor.Handle, (int)Msg.WM_LBUTTONDOWN, IntPtr.Zero, (IntPtr)(((int)(p.Y)) << 16 | (int)(p.X) & 0xffff));
				NativeMethods.PostMessage(ActiveEditor.Handle, (int)Msg.WM_LBUTTONUP, IntPtr.Zero, (IntPtr)(((int)(p.Y)) << 16 | (int)(p.X) & 0xffff));
			}
		}
	}
	public class ChartTreeListViewInfo : TreeListViewInfo {
		/// <summary>
		/// A StateImageIndex of -1 marks a node with no state image assigned.
		/// </summary>
		const int DefaultImageIndex = -1;
		Size ImageSize {
			get { return RC.StateImageSize; }
		}
		public ChartTreeListViewInfo(TreeList treeList) : base(treeList) { }
		protected override Point GetDataBoundsLocation(TreeListNode node, int top) {
			Point locationPoint = base.GetDataBoundsLocation(node, top);
			Size imageSize = ImageSize;
			// For such nodes, when the state image size is not empty, the data cell moves left by
			// the image width. For example, x = 40 with 16-pixel images becomes 24.
			if (!imageSize.IsEmpty && node.StateImageIndex == DefaultImageIndex)
				locationPoint.X = locationPoint.X - ImageSize.Width;
			return locationPoint;
		}
		/// <summary>
		/// The state image itself is moved left and given zero width, keyed on StateImageIndex
		/// being -1.
		/// </summary>
		protected override void CalcStateImage(RowInfo rowInfo) {
			base.CalcStateImage(rowInfo);
			Size imageSize = ImageSize;
			if (!imageSize.IsEmpty && rowInfo.Node.StateImageIndex == DefaultImageIndex) {
				rowInfo.StateImageLocation.X -= ImageSize.Width;
				rowInfo.StateImageBounds.Width = 0;
			}
		}
	}
}
