using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.ContextMenu {
	class MenuItemMapInfo {
		public MenuItemMapInfo(uint wId, MenuItemInfo_Type itemType, uint indexInMenu) {
			WId = wId;
			ItemType = itemType;
			IndexInMenu = indexInMenu;
		}
		public uint WId { get; private set; }
		public MenuItemInfo_Type ItemType { get; private set; }
		public uint IndexInMenu { get; private set; }
	}
}
