/*
 * Bundles the native resources of one shown menu and releases them on Dispose. The background
 * brush goes through DeleteObject and the popup menu through DestroyMenu, and each is reset to
 * zero so a second Dispose skips it. The pidl subclass also releases the shell IContextMenu.
 */
using System;
using System.Collections.Generic;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Helpers;

namespace DevExpress.Dialogs.Core.ContextMenu {
	// State of one shown native menu: its provider, the menus already made owner-draw, the item maps and the background brush.
	public class ContextMenuCookie : IDisposable {
		internal readonly IContextMenuProvider menuProvider;
		internal readonly List<IntPtr> modifiedMenus = new List<IntPtr>();
		internal readonly List<KeyValuePair<IntPtr, List<MenuItemMapInfo>>> indexesMap = new List<KeyValuePair<IntPtr, List<MenuItemMapInfo>>>();
		internal readonly List<MenuItemInfoBase> menuItemInfoCache = new List<MenuItemInfoBase>();
		public ContextMenuCookie(IContextMenuProvider menuProvider) {
			this.menuProvider = menuProvider;
		}
		public IntPtr LastMenu { get; set; }
		public IntPtr MenuBackgroundSolidBrush { get; set; }
		public IntPtr MenuHandle { get; set; }
		protected virtual void Dispose(bool disposing) {
			if(MenuBackgroundSolidBrush != IntPtr.Zero) {
				NativeMethods.DeleteObject(MenuBackgroundSolidBrush);
				MenuBackgroundSolidBrush = IntPtr.Zero;
			}
			if(MenuHandle != IntPtr.Zero) {
				NativeMethods.DestroyMenu(MenuHandle);
				MenuHandle = IntPtr.Zero;
			}
		}
		public void Dispose() {
			Dispose(true);
		}
	}
	class PidlObjectsContextMenuCookie : ContextMenuCookie {
		internal IContextMenu iContextMenu;
		internal IContextMenu2 iContextMenu2;
		internal IContextMenu3 iContextMenu3;
		/// <summary>
		/// IContextMenu2 and IContextMenu3 are casts of the same COM object, so releasing only
		/// iContextMenu frees it. All three are nulled, and ReleaseComObject ignores null on a
		/// repeated Dispose.
		/// </summary>
		public PidlObjectsContextMenuCookie(IContextMenuProvider menuProvider, IContextMenu contextMenu) : base(menuProvider) {
			this.iContextMenu = contextMenu;
			this.iContextMenu2 = contextMenu as IContextMenu2;
			this.iContextMenu3 = contextMenu as IContextMenu3;
		}
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
			MarshalHelper.ReleaseComObject(iContextMenu);
			iContextMenu = null;
			iContextMenu2 = null;
			iContextMenu3 = null;
		}
	}
}
