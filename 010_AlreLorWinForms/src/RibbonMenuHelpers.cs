/*
 * Builds DevExpress ribbons from either an enum decorated with menu attributes or a string array
 * of prefixed commands, and routes item clicks back to caller callbacks. Each CreateRibbon
 * overload creates the control, applies the shared style from SetUniversalRibbon, fills it through
 * the matching CreateRibbonButtons, adjusts header and minimize settings by page count, and only
 * then hooks ItemClick. DefaultRibbonCommandHandler turns a click into a command string, taken
 * from the item's Tag or else its Caption, and sends it to executor for buttons or to
 * checkstatechanged for check items. IsRibbonItemChecked finds a check item's state by that same
 * Tag-or-Caption name.
 */
using System;
using AlreLor.Utilities;
using AlreLor.Extensions;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;

namespace AlreLor.WinForms
{
    public class RibbonMenuHelpers
    {
        /// <summary>
        /// Private constructor prevents instances; every member is static.
        /// </summary>
        private RibbonMenuHelpers()
        {
        }


        /// <summary>
        /// The command name is the item's Tag when non-empty, else its Caption: enum-built items
        /// carry the enum member name in Tag, while string-built items have no Tag, so their
        /// visible caption is passed. Exceptions from the callbacks do not escape to the ribbon;
        /// they go to GlobalProperties.ExceptionHandler.
        /// </summary>
        public static void DefaultRibbonCommandHandler(object sender, ItemClickEventArgs e, Action<string, ItemClickEventArgs> executor, Action<string, bool, ItemClickEventArgs> checkstatechanged)
        {
            try
            {
                // Only check items and button items produce commands; clicks on any other item
                // kind return here.
                if (!((e.Item is BarCheckItem) | (e.Item is BarButtonItem)))
                {
                    return;
                }

                string cmd = string.IsNullOrEmpty(e.Item.Tag?.ToString()) ? e.Item.Caption : e.Item.Tag.ToString();

                // Check items are tested first and receive their current Checked value; executor
                // is never called for them.
                if (e.Item is BarCheckItem)
                {
                    checkstatechanged?.Invoke(cmd, ((BarCheckItem)e.Item).Checked, e);
                }
                else if (e.Item is BarButtonItem && executor != null)
                {
                    // With a null executor a button click does nothing.
                    executor(cmd, e);
                }
            }
            catch (System.Reflection.TargetInvocationException x)
            {
                // Reflection-wrapped failures are unwrapped, so the handler gets the exception the
                // invoked code actually threw.
                var r = x;
                GlobalProperties.ExceptionHandler.HandleAppException(r.InnerException);

            }
            catch (Exception ex)
            {
                GlobalProperties.ExceptionHandler.HandleAppException(ex);

            }
        }


        /// <summary>
        /// Case-insensitive: both sides are lowercased. Each item is matched on Tag when set, else
        /// Caption, so for enum-built ribbons pass the enum member name. Returns Checked of the
        /// first matching BarCheckItem, skipping matching non-check items, and false when nothing
        /// matches. itemName must not be null.
        /// </summary>
        public static bool IsRibbonItemChecked(RibbonControl RibbonControl1, string itemName)
        {
            try
            {
                itemName = itemName.ToLower();
                foreach (BarItem item in RibbonControl1.Items)
                {
                    string itemText = (item.Tag ?? item.Caption).ToString().ToLower();
                    if (itemName == itemText)
                    {
                        var check = item as BarCheckItem;
                        if (check != null)
                        {
                            return check.Checked;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {

                throw;
            }
        }


        /// <summary>
        /// Baseline for both CreateRibbon overloads: Office2019 style, always merged into an MDI
        /// parent, classic popups, no application button, starting expanded. The overloads override
        /// the minimize settings afterwards according to page count.
        /// </summary>
        public static void SetUniversalRibbon(RibbonControl RibbonControl1)
        {
            RibbonControl1.RibbonStyle = RibbonControlStyle.Office2019;
            RibbonControl1.MdiMergeStyle = RibbonMdiMergeStyle.Always;
            RibbonControl1.PopupShowMode = PopupShowMode.Classic;
            RibbonControl1.ShowPageHeadersMode = ShowPageHeadersMode.ShowOnMultiplePages;
            RibbonControl1.ShowApplicationButton = DefaultBoolean.False;

            RibbonControl1.AllowMinimizeRibbon = true;
            RibbonControl1.Minimized = false;
        }

        /// <summary>
        /// The control is added to parentCtrl before buttons are built, and setup is bracketed by
        /// BeginInit/EndInit. enumType must yield at least one page so that Pages[0] exists.
        /// </summary>
        public static RibbonControl CreateRibbon( Control parentCtrl, Type enumType, Action<string, ItemClickEventArgs> executor = null,
          Action<string, bool, ItemClickEventArgs> checkstatechanged = null)
        {
            RibbonControl RibbonControl1 = new RibbonControl();
            RibbonControl1.BeginInit();
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            SetUniversalRibbon(RibbonControl1);
            parentCtrl.Controls.Add(RibbonControl1);

            CreateRibbonButtons(RibbonControl1, enumType);

            // With several pages, headers stay out of the form caption and the ribbon starts
            // minimized. With one page, its header goes into the form caption and minimizing is
            // turned off, so that page stays open.
            if (RibbonControl1.Pages.Count > 1)
            {
                RibbonControl1.ShowPageHeadersInFormCaption = DefaultBoolean.False;
                RibbonControl1.AllowMinimizeRibbon = true;
                RibbonControl1.Minimized = true;
            }
            else
            {
                RibbonControl1.ShowPageHeadersInFormCaption = DefaultBoolean.True;
                RibbonControl1.AllowMinimizeRibbon = false;
                RibbonControl1.Minimized = false;
            }
            RibbonControl1.SelectedPage = RibbonControl1.Pages[0];
            RibbonControl1.EndInit();

            // Attached after EndInit, and only when a callback exists; the handler runs
            // synchronously on each click.
            if (executor != null || checkstatechanged != null)
            {
                RibbonControl1.ItemClick += (sender, e) => RibbonMenuHelpers.DefaultRibbonCommandHandler(sender, e, executor, checkstatechanged);
            }
            return RibbonControl1;
        }


        /// <summary>
        /// Walks the members in Enum.GetValues order. A MenuPage attribute starts a new page, and a
        /// first member without one starts a "Menu" page. A MenuGroup attribute or a fresh page
        /// starts a new group, defaulting to "Actions"; members without these attributes join the
        /// current page and group. insertPosition -1 appends pages; otherwise pages are inserted
        /// from that index in order, e.g. 2 puts the first page at 2 and the next at 3.
        /// </summary>
        public static void CreateRibbonButtons(RibbonControl RibbonControl1, Type enumType, int insertPosition = -1)
        {
            RibbonPage page = null;
            RibbonPageGroup group = null;

            foreach (Enum e in Enum.GetValues(enumType))
            {
                MemberInfo mi = enumType.GetField(Enum.GetName(enumType, e));
                MenuPageAttribute pAttr = (MenuPageAttribute)Attribute.GetCustomAttribute(mi, typeof(MenuPageAttribute), true);
                MenuGroupAttribute gAttr = (MenuGroupAttribute)Attribute.GetCustomAttribute(mi, typeof(MenuGroupAttribute), true);
                MenuItemAttribute attr = (MenuItemAttribute)Attribute.GetCustomAttribute(mi, typeof(MenuItemAttribute), true);
                if (pAttr != null | page == null)
                {
                    string n, i;
                    if (pAttr == null)
                    {
                        n = "Menu";
                        i = null;
                    }
                    else
                    {
                        // A missing caption or image key is written into the attribute object
                        // itself: the enum description and the member name respectively.
                        if (string.IsNullOrEmpty(pAttr.Caption)) pAttr.Caption = e.GetEnumDescription();
                        if (string.IsNullOrEmpty(pAttr.ImageKey)) pAttr.ImageKey = mi.Name;

                        n = pAttr.Caption;
                        i = pAttr.ImageKey;

                    }

                    page = new RibbonPage();
                    page.Name = n;
                    page.Text = n;
                    page.Visible = true;

                    if (insertPosition < 0)
                    {
                        RibbonControl1.Pages.Add(page);
                    }
                    else
                    {
                        RibbonControl1.Pages.Insert(insertPosition, page);
                        insertPosition++;
                    }
                    // Clearing group forces the next block to open a group on the new page, so
                    // items never land in a group of the previous page.
                    group = null;
                }

                if (gAttr != null | group == null)
                {
                    string n, i;
                    if (gAttr == null)
                    {
                        n = "Actions";
                        i = null;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(gAttr.Caption)) gAttr.Caption = e.GetEnumDescription();
                        if (string.IsNullOrEmpty(gAttr.ImageKey)) gAttr.ImageKey = mi.Name;

                        n = gAttr.Caption;
                        i = gAttr.ImageKey;
                    }

                    group = new RibbonPageGroup();
                    group.Text = n;

                    page.Groups.Add(group);
                }

                // A member with no MenuItemAttribute becomes a plain button captioned by its enum
                // description, with its member name as image key.
                if (attr == null)
                {
                    attr = new MenuItemAttribute(e.GetEnumDescription(), mi.Name);
                }

                if (string.IsNullOrEmpty(attr.Caption)) attr.Caption = e.GetEnumDescription();
                // Default tooltip joins group and caption: group "Actions" and caption "Save" give
                // "Actions: Save", and the Description below then reads "Save: Actions: Save".
                if (string.IsNullOrEmpty(attr.ToolTip)) attr.ToolTip = group.Text + ": " + attr.Caption;
                if (string.IsNullOrEmpty(attr.ImageKey)) attr.ImageKey = mi.Name;

                BarItem item;

                if (attr.IsCheckItem)
                {
                    item = new BarCheckItem()
                    {
                        Checked = attr.Checked
                    };
                }
                else
                {
                    item = new BarButtonItem();
                }
                var txt = attr.Caption;
                var imageKey = attr.ImageKey;

                // Id is the member's numeric value and Tag its name; DefaultRibbonCommandHandler
                // and IsRibbonItemChecked read Tag as the command name.
                item.Id = Convert.ToInt32(e);
                item.Caption = txt;
                item.Description = txt + ": " + attr.ToolTip;
                item.RibbonStyle = RibbonItemStyles.All;
                item.ItemShortcut = new BarShortcut(attr.Shortcut);
                item.ShowItemShortcut = DefaultBoolean.True;
                item.Enabled = attr.Enabled;
                item.Hint = attr.ToolTip;
                item.Tag = mi.Name;
                if (!string.IsNullOrEmpty(attr.ImageKey))
                {
                    // Both sizes come from the shared image collection under the same key.
                    item.Glyph = GlobalProperties.GlobalImages.GetImage16x16(imageKey);
                    item.LargeGlyph = GlobalProperties.GlobalImages.GetImage32x32(imageKey);
                }
                RibbonControl1.Items.Add(item);
                // BeginGroup on the link starts a separated sub-group before this item inside its
                // ribbon group.
                group.ItemLinks.Add(item).BeginGroup = attr.BeginGroup;

            }
        }

        /// <summary>
        /// With null commands the ribbon gets no pages and the page-count adjustments are skipped.
        /// Clicks run DefaultRibbonCommandHandler through WorkingIndicator.Current.Execute with
        /// parentCtrl, awaited inside an async lambda.
        /// </summary>
        public static RibbonControl CreateRibbon(Control parentCtrl, string[] commands = null, Action<string, ItemClickEventArgs> executor = null, Action<string, bool, ItemClickEventArgs> checkstatechanged = null)
        {

            RibbonControl RibbonControl1 = new RibbonControl();
            RibbonControl1.BeginInit();
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            SetUniversalRibbon(RibbonControl1);
            parentCtrl.Controls.Add(RibbonControl1);

            if (commands != null)
            {
                CreateRibbonButtons(RibbonControl1, commands);
                if (RibbonControl1.Pages.Count > 1)
                {
                    RibbonControl1.ShowPageHeadersInFormCaption = DefaultBoolean.False;
                    RibbonControl1.AllowMinimizeRibbon = true;
                    RibbonControl1.Minimized = true;
                }
                else
                {
                    RibbonControl1.ShowPageHeadersInFormCaption = DefaultBoolean.True;
                    RibbonControl1.AllowMinimizeRibbon = false;
                    RibbonControl1.Minimized = false;
                }
                RibbonControl1.SelectedPage = RibbonControl1.Pages[0];
            }
            RibbonControl1.EndInit();
            if (executor != null || checkstatechanged != null)
            {
                // Attached after EndInit, and only when a callback is given.
                RibbonControl1.ItemClick += async (sender, e) => await WorkingIndicator.Current.Execute(parentCtrl, true,
                    () => RibbonMenuHelpers.DefaultRibbonCommandHandler(sender, e, executor, checkstatechanged), true);
            }
            return RibbonControl1;
        }

        /// <summary>
        /// Entry syntax: "||Name" opens a page, "|Name" opens a group, "" makes the next item begin
        /// a sub-group, "Text|key" sets an image key, and a leading "+" or "-" makes a checked or
        /// unchecked check item. Example: {"||Home","|Edit","Copy|copy","","+Bold"} gives page
        /// Home, group Edit, button Copy with image key copy, then a checked Bold item preceded by
        /// a separator.
        /// </summary>
        public static void CreateRibbonButtons(RibbonControl RibbonControl1, string[] commands, int insertPosition = -1)
        {
            RibbonPage page = null;
            RibbonPageGroup group = null;
            bool newGroup = false;

            foreach (string cmdText in commands)
            {
                // "||" must be handled before "|" because a page entry also starts with "|"; the
                // continue below stops it from also opening a group named "|Name". A plain entry
                // arriving with no page opens a default "Menu" page and falls through.
                if (cmdText.StartsWith("||") || page == null)
                {
                    var cmd = cmdText.StartsWith("||") ? cmdText.Substring(2) : "Menu";
                    var grp = cmd;
                    newGroup = false;
                    page = new RibbonPage();
                    page.Name = cmd;
                    page.Text = cmd;
                    page.Visible = true;

                    if (insertPosition < 0)
                    {
                        RibbonControl1.Pages.Add(page);
                    }
                    else
                    {
                        RibbonControl1.Pages.Insert(insertPosition, page);
                        insertPosition++;
                    }
                    group = null;
                    if ((cmdText.StartsWith("||")))
                    {
                        continue;
                    }
                }

                // A plain entry arriving with no group opens a default "Commands" group; the group
                // image is looked up by the group name.
                if (cmdText.StartsWith("|") || group == null)
                {
                    var cmd = cmdText.StartsWith("|") ? cmdText.Substring(1) : "Commands";
                    var grp = cmd;
                    newGroup = false;
                    group = new RibbonPageGroup();
                    group.Text = grp;
                    group.Name = grp;
                    group.ImageOptions.Image =
                        GlobalProperties.GlobalImages.GetImage16x16(grp);
                    page.Groups.Add(group);
                    if (cmdText.StartsWith("|"))
                    {
                        continue;
                    }
                }

                // An empty entry only sets the flag; the next item consumes it as BeginGroup, and
                // the flag is cleared afterwards.
                if (cmdText == "")
                {
                    newGroup = true;
                }
                else
                {
                    // Splits at the first "|": "Copy|copy" gives caption "Copy" and key "copy",
                    // while "Copy|" gives an empty key, so no glyph is set. Without "|", the key
                    // is derived from the whole entry by
                    // StringExtensions.RemoveSpecialCharactersAndSpaces.
                    var i = cmdText.IndexOf("|");
                    string imgKey;

                    string txt;

                    if (i >= 0)
                    {
                        imgKey = cmdText.Substring(i + 1);
                        txt = cmdText.Substring(0, i);
                    }
                    else
                    {
                        imgKey = StringExtensions.RemoveSpecialCharactersAndSpaces(cmdText);
                        txt = cmdText;
                    }

                    BarItem item;

                    // The prefix is checked on the caption part and then stripped, so "+Bold" is
                    // captioned "Bold"; the image key was derived before stripping.
                    if (txt.StartsWith("+") || txt.StartsWith("-"))
                    {

                        if (txt.StartsWith("+"))
                        {
                            item = new BarCheckItem() { Checked = true };
                        }
                        else
                        {
                            item = new BarCheckItem() { Checked = false };
                        }
                        txt = txt.Substring(1);
                    }
                    else
                    {
                        item = new BarButtonItem();
                    }

                    // No Tag is set, so the click handler passes this caption, without any "+" or
                    // "-" prefix, as the command.
                    item.Name = txt;
                    item.Caption = txt;
                    item.Description = group.Name + ": " + txt;
                    item.RibbonStyle = RibbonItemStyles.All;
                    if (!string.IsNullOrEmpty(imgKey))
                    {
                        item.Glyph = GlobalProperties.GlobalImages.GetImage16x16(imgKey);
                        item.LargeGlyph = GlobalProperties.GlobalImages.GetImage32x32(imgKey);
                    }
                    item.Hint = group.Text + ": " + item.Caption;
                    RibbonControl1.Items.Add(item);
                    group.ItemLinks.Add(item).BeginGroup = newGroup;
                    newGroup = false;
                }
            }
        }

    }
}
