/*
 * Owner-draws native popup menus for one context-menu session held in a ContextMenuCookie. WndProc
 * acts only when the menu provider allows custom drawing. When a popup initializes for the first
 * time, each of its items is recorded in the cookie's per-menu map, passed through
 * LocalizeMenuItem and flagged owner-draw, and the menu gets a background brush. Later measure and
 * draw messages resolve the item's MenuItemInfoBase through that map and a cache and hand it to
 * the provider. DialogContextMenuProcessing first offers every message to the shell's
 * IContextMenu3 or IContextMenu2 handler and localizes item text by command string.
 */
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.Dialogs.Core.ContextMenu {
    public class NativeContextMenuProcessing : IDisposable {
        const int WM_UAHINITMENU = 0x0093;
        const int WM_UAHMEASUREMENUITEM = 0x0094;
        ContextMenuCookie currentCookie;
        readonly bool allowCustomDraw;
        public ContextMenuCookie Cookie { get { return this.currentCookie; } }

        public NativeContextMenuProcessing(ContextMenuCookie cookie) {
            this.currentCookie = cookie;
            allowCustomDraw = cookie.menuProvider.AllowCustomDraw;
        }
        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Returns the message result for the messages handled here, or null for any other message
        /// and whenever custom drawing is off.
        /// </summary>
        public virtual IntPtr? WndProc(int message, IntPtr hWnd, IntPtr wParam, IntPtr lParam) {
            if(!allowCustomDraw)
                return null;
            switch(message) {
                case WM_UAHINITMENU:
                    return new IntPtr(1);
                case NativeMethods.WM_INITMENUPOPUP:
                    return OnInitPopupMenu(wParam);
                case NativeMethods.WM_DRAWITEM:
                    return OnDrawItem(lParam);
                case NativeMethods.WM_MEASUREITEM:
                    return OnMeasureItem(lParam);
                // Handled the same way as WM_MEASUREITEM, reading a MEASUREITEMSTRUCT from lParam.
                case WM_UAHMEASUREMENUITEM:
                    return OnMeasureItem(lParam);
            }
            return null;
        }


        /// <summary>
        /// A MEASUREITEMSTRUCT has no menu handle, so the item is looked up in the menu that last
        /// received WM_INITMENUPOPUP and measured against a screen DC. The size is written back
        /// into the caller's structure, and the Graphics and the DC are released even if measuring
        /// throws.
        /// </summary>
        IntPtr OnMeasureItem(IntPtr lParam) {
            MEASUREITEMSTRUCT mis = MarshalHelper.PtrToStructure<MEASUREITEMSTRUCT>(lParam);
            MenuItemInfoBase info = GetMenuItemInfoFromMap(currentCookie.LastMenu, (uint)mis.itemID);
            IntPtr hdc = NativeMethods.GetDC(IntPtr.Zero);
            Graphics gr = Graphics.FromHdc(hdc);
            try {
                SIZE size = currentCookie.menuProvider.MeasureItem(gr, info);
                mis.itemWidth = (uint)size.cx;
                mis.itemHeight = (uint)size.cy;
            } finally {
                gr.Dispose();
                NativeMethods.ReleaseDC(IntPtr.Zero, hdc);
            }
            MarshalHelper.StructureToPtr(mis, lParam, true);
            return new IntPtr(1);
        }

        IntPtr OnDrawItem(IntPtr lParam) {
            DRAWITEMSTRUCT dis = MarshalHelper.PtrToStructure<DRAWITEMSTRUCT>(lParam);
            using(Graphics g = Graphics.FromHdc(dis.hDC))
            using(Font font = Font.FromHdc(dis.hDC)) {
                // Converts RECT edges to a size; for example, left 10 and right 110 give a width
                // of 100.
                RectangleF rect = new RectangleF(dis.rcItem.left, dis.rcItem.top, dis.rcItem.right - dis.rcItem.left, dis.rcItem.bottom - dis.rcItem.top);
                // For menu items, hwndItem holds the handle of the menu that contains the item, so
                // it serves as the map key.
                MenuItemInfoBase info = GetMenuItemInfoFromMap(dis.hwndItem, dis.itemID);
                DrawItemInfo drawItemInfo = new DrawItemInfo(font, rect, dis.itemState);
                currentCookie.menuProvider.DrawItem(g, info, drawItemInfo);
            }
            return new IntPtr(1);
        }

        IntPtr OnInitPopupMenu(IntPtr menuHandle) {
            // wParam carries the popup's handle; it is stored even for menus seen before, because
            // measurement depends on it.
            currentCookie.LastMenu = menuHandle;
            // Each menu is changed only once per cookie, so reopening a submenu does not add its
            // items to the map again.
            if(currentCookie.modifiedMenus.Contains(menuHandle))
                return IntPtr.Zero;
            currentCookie.modifiedMenus.Add(menuHandle);
            int n = NativeMethods.GetMenuItemCount(menuHandle);
            for(uint i = 0; i < n; i++) {
                ModifyMenuItem(menuHandle, i);
            }
            ModifyMenu(menuHandle);
            return IntPtr.Zero;
        }
        /// <summary>
        /// Finds the cached info for a command in a menu, filling in mapping entries that are still
        /// missing. If the menu is known but the wID is not, and the map holds fewer entries than
        /// the menu has items, the next unmapped position is modified and the lookup repeats. For
        /// example, with 3 entries and 5 items, position 3 is mapped and then the search runs
        /// again. Unknown menus and unmatched wIDs fall back to a lookup by command, with type
        /// Button and index 0.
        /// </summary>
        internal MenuItemInfoBase GetMenuItemInfoFromMap(IntPtr menuHandle, uint wID) {
            int mapIndex = currentCookie.indexesMap.FindIndex(x => x.Key == menuHandle);
            MenuItemInfoBase result = null;
            if(mapIndex >= 0) {
                int mapItemIndex = currentCookie.indexesMap[mapIndex].Value.FindIndex(x => x.WId == wID);
                if(mapItemIndex < 0) {
                    int indx = (int)currentCookie.indexesMap[mapIndex].Value.Count;
                    if(indx < NativeMethods.GetMenuItemCount(menuHandle)) {
                        ModifyMenuItem(menuHandle, (uint)indx);
                        return GetMenuItemInfoFromMap(menuHandle, wID);
                    }
                    result = CreateMenuItemInfo(ContextMenuManagerHelper.GetMenuItemInfo(menuHandle, wID, false), ItemType.Button, 0);
                } else {
                    MenuItemMapInfo storedInfo = currentCookie.indexesMap[mapIndex].Value[mapItemIndex];
                    // The cache is matched on both wID and position because all separators share
                    // wID 0.
                    MenuItemInfoBase cachedInfo = currentCookie.menuItemInfoCache.FirstOrDefault(x => x.internalInfo.wID == wID && x.Index == storedInfo.IndexInMenu);
                    if(cachedInfo != null) {
                        return cachedInfo;
                    }
                    result = CreateMenuItemInfo(ContextMenuManagerHelper.GetMenuItemInfo(menuHandle, storedInfo.IndexInMenu, true), ContextMenuManagerHelper.ConvertToItemType(storedInfo.ItemType), (int)storedInfo.IndexInMenu);
                }
            } else {
                result = CreateMenuItemInfo(ContextMenuManagerHelper.GetMenuItemInfo(menuHandle, wID, false), ItemType.Button, 0);
            }
            // Each newly built info is cached, including the fallback Button ones.
            currentCookie.menuItemInfoCache.Add(result);
            return result;
        }
        internal virtual MenuItemInfoBase CreateMenuItemInfo(MENUITEMINFO info, ItemType itemType, int index) {
            return new MenuItemInfo(info, itemType, index);
        }
        void AddToMap(IntPtr menuHandle, uint wID, MenuItemInfo_Type itemType, uint i) {
            int index = currentCookie.indexesMap.FindIndex(x => x.Key == menuHandle);
            if(index < 0) {
                currentCookie.indexesMap.Add(new KeyValuePair<IntPtr, List<MenuItemMapInfo>>(menuHandle, new List<MenuItemMapInfo>()));
                index = currentCookie.indexesMap.Count - 1;
            }
            int itemIndex = currentCookie.indexesMap[index].Value.FindIndex(x => x.WId == wID);
            // A wID already mapped for this menu is skipped, except for 0, so every separator gets
            // its own entry.
            if(itemIndex < 0 || wID == 0)
                currentCookie.indexesMap[index].Value.Add(new MenuItemMapInfo(wID, itemType, i));
        }
        void ModifyMenuItem(IntPtr menuHandle, uint itemIndex) {
            MENUITEMINFO info = ContextMenuManagerHelper.GetMenuItemInfo(menuHandle, itemIndex, true);
            // Separators are mapped under wID 0, whatever command ID the menu reports for them.
            if((info.fType & MenuItemInfo_Type.Separator) == MenuItemInfo_Type.Separator)
                info.wID = 0;
            // The type is captured before localization and before OwnerDraw is added, so the map
            // records the item's own type.
            MenuItemInfo_Type tmp = info.fType;
            LocalizeMenuItem(ref info);
            AddToMap(menuHandle, info.wID, tmp, itemIndex);
            info.fType |= MenuItemInfo_Type.OwnerDraw;
            NativeMethods.SetMenuItemInfo(menuHandle, itemIndex, true, ref info);
        }

        /// <summary>
        /// Does nothing here; DialogContextMenuProcessing overrides it to replace item text.
        /// </summary>
        internal virtual void LocalizeMenuItem(ref MENUITEMINFO menuItemInfo) {

        }
        void ModifyMenu(IntPtr menuHandle) {
            MENUINFO info = new MENUINFO();
            info.cbSize = (uint)Constants.MenuInfoStructSize;
            info.fMask = NativeMethods.MIM_BACKGROUND;
            // The brush is created once per cookie from the provider's background color, converted
            // by ToOle to a Win32 color value, and then reused for every later menu.
            IntPtr brush = currentCookie.MenuBackgroundSolidBrush == IntPtr.Zero ? NativeMethods.CreateSolidBrush((uint)ColorTranslator.ToOle(currentCookie.menuProvider.GetBackgroundColor())) : currentCookie.MenuBackgroundSolidBrush;
            info.hbrBack = brush;
            currentCookie.MenuBackgroundSolidBrush = brush;
            NativeMethods.SetMenuInfo(menuHandle, ref info);
        }

        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {
                if(disposing) {
                }
                // The cookie is disposed whether or not disposing is true, and only on the first
                // call.
                currentCookie.Dispose();
                disposedValue = true;
            }
        }

        public void Dispose() {
            this.Dispose(true);
        }
        #endregion
    }

    class DialogContextMenuProcessing : NativeContextMenuProcessing {
        PidlObjectsContextMenuCookie cookie;

        public DialogContextMenuProcessing(PidlObjectsContextMenuCookie cookie) : base(cookie) {
            this.cookie = cookie;
        }
        internal override void LocalizeMenuItem(ref MENUITEMINFO menuItemInfo) {
            // The item's wID minus one is used as the command offset both for the command-string
            // lookup and for the localizer, which also receives the item's current text.
            string commandString = ContextMenuManagerHelper.GetCommandString(this.cookie.iContextMenu, menuItemInfo.wID - 1, true);
            menuItemInfo.dwTypeData = DialogsLocalizer.GetContextMenuString(commandString, (int)menuItemInfo.wID - 1, menuItemInfo.dwTypeData);
        }
        internal override MenuItemInfoBase CreateMenuItemInfo(MENUITEMINFO info, ItemType itemType, int index) {
            return new MenuItemInfoBase(info, itemType, index);
        }

        public override IntPtr? WndProc(int message, IntPtr hWnd, IntPtr wParam, IntPtr lParam) {
            IntPtr? res = null;
            IntPtr result = IntPtr.Zero;
            // IContextMenu3 takes precedence over IContextMenu2. A handled message yields a
            // result, which is always zero on the IContextMenu2 path because result is never set
            // there.
            if(this.cookie.iContextMenu3 != null) {
                res = this.cookie.iContextMenu3.HandleMenuMsg2((uint)message, wParam, lParam, out result) == NativeMethods.S_OK ? (IntPtr?)result : null;
            }
            else if(this.cookie.iContextMenu2 != null) {
                res = this.cookie.iContextMenu2.HandleMenuMsg((uint)message, wParam, lParam) == NativeMethods.S_OK ? (IntPtr?)result : null;
            }
            // The base processing always runs, so the map and owner-draw changes still happen, but
            // its result is used only when the shell handler did not return S_OK.
            IntPtr? baseResult = base.WndProc(message, hWnd, wParam, lParam);
            return res ?? (baseResult);
        }
    }
}
