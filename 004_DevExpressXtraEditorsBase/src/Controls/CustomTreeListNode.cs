/*
 * Abstract base of the folder tree's nodes: each subclass supplies its image for a view mode and
 * scale, and may report it transparent, which is false by default.
 */
using System.Drawing;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Multithreading;
using DevExpress.Dialogs.Core.View;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraEditors.Base.Controls {
	abstract class CustomTreeListNode : TreeListNode {
		protected CustomTreeListNode(int id, TreeListNodes owner) : base(id, owner) { }
		public virtual bool TransparentImage { get { return false; } }
		public abstract ImageEntry GetImageEntry(ViewMode viewMode, SizeF scaleFactor, ImageEntryAsyncCalculationManager manager);
	}
}
