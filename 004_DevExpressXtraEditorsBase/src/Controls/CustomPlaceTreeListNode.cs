/*
 * Tree node whose image is a blank square bitmap, sized to the view mode's icon size times the
 * horizontal scale factor.
 */
using System;
using System.Drawing;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Multithreading;
using DevExpress.Dialogs.Core.View;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraEditors.Base.Controls {
	// The group node above the custom places.
	class CustomPlaceTreeListNode : CustomTreeListNode {
		public CustomPlaceTreeListNode(int id, TreeListNodes owner) : base(id, owner) { }
		public override ImageEntry GetImageEntry(ViewMode viewMode, SizeF scaleFactor, ImageEntryAsyncCalculationManager manager) {
			// Clamped to at least 1 pixel, since Bitmap rejects a zero size; an icon size of 16 at
			// scale 1.5 gives 24.
			int size = Math.Max(1, (int)(ViewHelper.GetIconSizeByMode(viewMode) * scaleFactor.Width));
			return new NativeBitmapImageEntry(new Bitmap(size, size));
		}
	}
}
