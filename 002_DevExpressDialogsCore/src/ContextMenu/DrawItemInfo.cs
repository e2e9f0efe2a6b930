using System.Drawing;

namespace DevExpress.Dialogs.Core.ContextMenu {
	// Owner-draw data of a menu item: the menu font, the item bounds and its ODS_ state flags.
	public class DrawItemInfo {
		const uint ODS_SELECTED = 0x0001;
		const uint ODS_GRAYED = 0x0002;
		const uint ODS_DISABLED = 0x0004;
		const uint ODS_CHECKED = 0x0008;
		public DrawItemInfo(Font font, RectangleF bounds, uint state) {
			Font = font;
			Bounds = bounds;
			State = state;
		}
		public Font Font { get; private set; }
		public RectangleF Bounds { get; private set; }
		public uint State { get; private set; }
		public bool Selected { get { return (State & ODS_SELECTED) != 0; } }
		public bool Disabled { get { return (State & (ODS_GRAYED | ODS_DISABLED)) != 0; } }
		public bool Checked { get { return (State & ODS_CHECKED) != 0; } }
	}
}
