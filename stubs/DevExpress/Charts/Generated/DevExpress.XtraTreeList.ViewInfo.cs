// Plain stand-in for the vendor's DevExpress.XtraTreeList.ViewInfo types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
	public partial class TreeListViewInfo {
		public TreeListViewInfo() { }
		protected virtual System.Drawing.Point GetDataBoundsLocation(DevExpress.XtraTreeList.Nodes.TreeListNode node, int top) { return default(System.Drawing.Point); }
		protected virtual void CalcStateImage(DevExpress.XtraTreeList.ViewInfo.RowInfo rowInfo) { }
		public object RC { get; set; }
		public TreeListViewInfo(DevExpress.XtraTreeList.TreeList arg0) { }
	}
}
namespace DevExpress.XtraTreeList.ViewInfo {
	public partial class RowInfo {
		public object Node { get; set; }
		public object StateImageLocation { get; set; }
		public object StateImageBounds { get; set; }
	}
}
