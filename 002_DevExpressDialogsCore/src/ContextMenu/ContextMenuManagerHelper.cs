using System;
using System.Text;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.ContextMenu {
	static class ContextMenuManagerHelper {
		const uint MIIM_STATE = 0x1;
		const uint MIIM_ID = 0x2;
		const uint MIIM_SUBMENU = 0x4;
		const uint MIIM_STRING = 0x40;
		const uint MIIM_FTYPE = 0x100;
		public static MENUITEMINFO GetMenuItemInfo(IntPtr menuHandle, uint item, bool byPosition) {
			var info = new MENUITEMINFO();
			info.cbSize = (uint)Constants.MenuItemInfoStructSize;
			info.fMask = MIIM_STATE | MIIM_ID | MIIM_SUBMENU | MIIM_STRING | MIIM_FTYPE;
			info.dwTypeData = null;
			NativeMethods.GetMenuItemInfo(menuHandle, item, byPosition, ref info);
			if(info.cch > 0 && (info.fType & MenuItemInfo_Type.Separator) == 0) {
				info.cch++;
				info.dwTypeData = new string('\0', (int)info.cch);
				NativeMethods.GetMenuItemInfo(menuHandle, item, byPosition, ref info);
			}
			return info;
		}
		public static ItemType ConvertToItemType(MenuItemInfo_Type type) {
			if((type & MenuItemInfo_Type.Separator) != 0) return ItemType.Separator;
			if((type & MenuItemInfo_Type.RadioCheck) != 0) return ItemType.Check;
			return ItemType.Button;
		}
		// The canonical verb of a shell menu command, such as "rename" or "open".
		public static string GetCommandString(IContextMenu contextMenu, uint commandOffset, bool unicode) {
			if(contextMenu == null) return string.Empty;
			const int size = Constants.MAX_PATH;
			byte[] buffer = new byte[unicode ? size * 2 : size];
			uint reserved = 0;
			int hr = contextMenu.GetCommandString(commandOffset, unicode ? GCS.VERBW : GCS.VERBA, ref reserved, buffer, (uint)size);
			if(hr != NativeMethods.S_OK) return string.Empty;
			string result = unicode ? Encoding.Unicode.GetString(buffer) : Encoding.Default.GetString(buffer);
			int end = result.IndexOf('\0');
			return end < 0 ? result : result.Substring(0, end);
		}
	}
}
