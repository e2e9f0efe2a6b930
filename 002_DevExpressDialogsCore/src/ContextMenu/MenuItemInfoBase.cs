using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.ContextMenu {
	public class MenuItemInfoBase {
		internal MENUITEMINFO internalInfo;
		internal MenuItemInfoBase(MENUITEMINFO info, ItemType itemType, int index) {
			this.internalInfo = info;
			ItemType = itemType;
			Index = index;
		}
		public ItemType ItemType { get; private set; }
		public int Index { get; private set; }
		public int CommandId { get { return (int)internalInfo.wID; } }
		public string Text { get { return internalInfo.dwTypeData; } }
		public bool HasSubMenu { get { return internalInfo.hSubMenu != System.IntPtr.Zero; } }
		public bool Checked { get { return (internalInfo.fState & 0x8) != 0; } }
		public bool Enabled { get { return (internalInfo.fState & 0x3) == 0; } }
	}
	public class MenuItemInfo : MenuItemInfoBase {
		internal MenuItemInfo(MENUITEMINFO info, ItemType itemType, int index) : base(info, itemType, index) { }
	}
}
