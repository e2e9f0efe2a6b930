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
		public string Text { get { return internalInfo.dwTypeData; } }
	}
	public class MenuItemInfo : MenuItemInfoBase {
		internal MenuItemInfo(MENUITEMINFO info, ItemType itemType, int index) : base(info, itemType, index) { }
	}
}
