/*
 * Builds entries for a DevExpress popup submenu from three sources: a file path, which yields one
 * item that opens the shell context menu; an enum whose members carry menu attributes; and ribbon
 * controls, walked page by page and group by group. Each method appends to the passed submenu's
 * Items and none clears it, so calls can be chained to build one menu. The ribbon methods nest:
 * the control method calls the page method, which calls the group method. Each level marks the
 * first item it added with BeginGroup, so a separator falls between imported blocks.
 */
using System;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using AlreLor.Utilities;

namespace AlreLor.WinForms
{

    public class ContextMenuHelpers
    {
        /// <summary>
        /// Private so the type cannot be instantiated; every member is static.
        /// </summary>
        private ContextMenuHelpers()
        {
        }

        /// <summary>
        /// Adds nothing when the path is null or fails the validator, so callers can pass any path
        /// without checking first.
        /// </summary>
        public static void ImportMenuItemsForFilePath(DXSubMenuItem dxMenu, string filePath)
        {
            if (filePath != null && TextUtils.StringValidators.IsValidFilePath(filePath))
            {
                var item = new DXMenuItem("Windows Explorer Context Menu", (_, __) =>
                {
                    // Errors from showing the shell menu go to the application exception handler
                    // instead of escaping the menu click.
                    try
                    {
                        WinShellContextMenu.ShowContextMenu(filePath);
                    }
                    catch (Exception ex)
                    {
                        GlobalProperties.ExceptionHandler.HandleAppException(ex);
                    }
                });

                item.BeginGroup = true;
                item.Tag = null;
                item.ImageOptions.Image = GlobalProperties.GlobalImages.GetImage16x16("OperatingSystem");
                item.ImageOptions.LargeImage = GlobalProperties.GlobalImages.GetImage32x32("OperatingSystem");
                dxMenu.Items.Add(item);
            }
        }

        /// <summary>
        /// Adds one item per value of enumType, in the order Enum.GetValues returns them. A missing
        /// MenuItemAttribute is replaced by one built from the enum description and field name. An
        /// empty caption, tooltip or image key is filled from the description or the field name.
        /// </summary>
        public static void ImportMenuItemsFromEnum(DXSubMenuItem dxMenu, Type enumType)
        {
            foreach (object val in Enum.GetValues(enumType))
            {
                var f = enumType.GetField(Enum.GetName(enumType, val));
                var pageAtt = (MenuPageAttribute)Attribute.GetCustomAttribute(f, typeof(MenuPageAttribute), true);
                var grpAtt = (MenuGroupAttribute)Attribute.GetCustomAttribute(f, typeof(MenuGroupAttribute), true);
                var itemAtt = (MenuItemAttribute)Attribute.GetCustomAttribute(f, typeof(MenuItemAttribute), true);

                if (itemAtt == null)
                {
                    itemAtt = new MenuItemAttribute(EnumDescriptionAttribute.GetEnumDescription((Enum)val), f.Name);
                }

                if (string.IsNullOrEmpty(itemAtt.Caption))
                {
                    itemAtt.Caption = EnumDescriptionAttribute.GetEnumDescription((Enum)val);
                }

                if (string.IsNullOrEmpty(itemAtt.ToolTip))
                {
                    itemAtt.ToolTip = "Context menu command: " + itemAtt.Caption;
                }

                if (string.IsNullOrEmpty(itemAtt.ImageKey))
                {
                    itemAtt.ImageKey = f.Name;
                }

                var itemCaption = itemAtt.Caption;
                DXMenuItem item;

                if (itemAtt.IsCheckItem)
                {
                    item = new DXMenuCheckItem()
                    {
                        Checked = itemAtt.Checked
                    };
                }
                else
                {
                    item = new DXMenuItem();
                }

                // A group or page attribute on the field also starts a new group, even when the
                // item attribute leaves BeginGroup false.
                item.BeginGroup = itemAtt.BeginGroup || grpAtt != null || pageAtt != null;
                item.Caption = itemCaption;
                item.Enabled = itemAtt.Enabled;
                // Tag holds the enum field name rather than the enum value.
                item.Tag = f.Name;
                
                if (!string.IsNullOrEmpty(itemAtt.ImageKey))
                {
                    item.ImageOptions.Image = GlobalProperties.GlobalImages.GetImage16x16(itemAtt.ImageKey);
                    item.ImageOptions.LargeImage = GlobalProperties.GlobalImages.GetImage32x32(itemAtt.ImageKey);
                }
                else
                {
                    item.ImageOptions.Image = GlobalProperties.GlobalImages.GetImage16x16(item.Caption);
                    item.ImageOptions.LargeImage = GlobalProperties.GlobalImages.GetImage32x32(item.Caption);
                }

                dxMenu.Items.Add(item);
            }
        }

        /// <summary>
        /// Copies the group's captioned, enabled, non-check bar items as plain menu items whose
        /// click calls PerformClick on the source bar item. beginNext is true only when the submenu
        /// already had items, so only the first copied item is forced to open a group; later ones
        /// keep the link's own BeginGroup.
        /// </summary>
        public static void ImportMenuItmesFromRibonPageGroup(DXSubMenuItem dxMenu, RibbonPageGroup grp)
        {
            var beginNext = dxMenu.Items.Count > 0;
            foreach (BarItemLink link in grp.ItemLinks)
            {
                if (link.Item is BarCheckItem)
                {
                    continue;
                }

                if (!string.IsNullOrEmpty(link.Item.Caption) && link.Item.Enabled)
                {
                    var item = new DXMenuItem(link.Item.Caption, (_, __) =>
                    {
                        link.Item.PerformClick();
                    });
                    item.BeginGroup = beginNext | link.BeginGroup;
                    item.Tag = link.Item.Tag;
                    item.ImageOptions.Image = link.Item.Glyph;

                    // Falls back to a lookup by caption when the bar item has no glyph; only in
                    // this case is the large image set too.
                    if (item.ImageOptions.Image == null)
                    {
                        item.ImageOptions.Image = GlobalProperties.GlobalImages.GetImage16x16(item.Caption);
                        item.ImageOptions.LargeImage = GlobalProperties.GlobalImages.GetImage32x32(item.Caption);
                    }

                    dxMenu.Items.Add(item);
                    beginNext = false;
                }
            }
        }

        public static void ImportMenuItemsFromRibbonPage(DXSubMenuItem dxMenu, RibbonPage page)
        {
            foreach (RibbonPageGroup grp in page.Groups)
            {
                // oldCount + 1 is the index the first newly added item will take. For example,
                // with 3 items before the call, oldCount is 2, and index 3 gets BeginGroup if the
                // group added anything.
                var oldCount = dxMenu.Items.Count - 1;
                ImportMenuItmesFromRibonPageGroup(dxMenu, grp);

                if (dxMenu.Items.Count > oldCount + 1)
                {
                    dxMenu.Items[oldCount + 1].BeginGroup = true;
                }
            }
        }

        public static void ImportMenuItemsFromRibbonControl(DXSubMenuItem dxMenu, RibbonControl ribon)
        {
            foreach (RibbonPage page in ribon.Pages)
            {
                // Hidden ribbon pages are skipped entirely.
                if (!page.Visible)
                {
                    continue;
                }

                var oldCount = dxMenu.Items.Count - 1;
                ImportMenuItemsFromRibbonPage(dxMenu, page);

                if (dxMenu.Items.Count > oldCount + 1)
                {
                    dxMenu.Items[oldCount + 1].BeginGroup = true;
                }
            }
        }
    }
}
