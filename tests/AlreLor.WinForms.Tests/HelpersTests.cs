/*
 * Checks two menu helpers and the connection file store. A flat list of command strings is turned
 * into ribbon pages, groups, separators and check items. Those ribbon items are then copied into a
 * popup menu, skipping hidden pages. A connection file that decrypts to invalid XML is read back,
 * and the test expects null and that the file is deleted.
 */
using System;
using System.IO;
using System.Linq;
using AlreLor.Services.RunningApplication;
using AlreLor.WinForms.XtraDataSources;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace AlreLor.WinForms.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void Ribbon_commands_make_pages_groups_separators_and_check_items()
        {
            Ui.Run(() =>
            {
                ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
                var ribbon = new RibbonControl();
                // The assertions below fix the string format: "||Name" starts a page, "|Name"
                // starts a group, an empty string sets BeginGroup on the next item, "Caption|..."
                // keeps the text before the bar as the caption, "+" makes a checked check item and
                // "-" an unchecked one. "Loose" comes before any page, so it lands in a page
                // "Menu" with group "Commands".
                RibbonMenuHelpers.CreateRibbonButtons(ribbon, new[] { "Loose", "||Edit", "|Clipboard", "Copy", "", "Paste|PasteImg", "||View", "+Wrap", "-Lines" });
                Assert.Equal(new[] { "Menu", "Edit", "View" }, ribbon.Pages.Select(p => p.Text));
                Assert.Equal("Commands", ribbon.Pages[0].Groups.Single().Text);
                var clipboard = ribbon.Pages["Edit"].Groups.Single();
                Assert.Equal("Clipboard", clipboard.Text);
                // Copy starts no group; Paste does, because of the empty string before it.
                Assert.Equal(new[] { false, true }, clipboard.ItemLinks.Select(l => l.BeginGroup));
                Assert.Equal("Paste", clipboard.ItemLinks[1].Item.Caption);
                // Asking for "wrap" finds the item captioned "Wrap", so the lookup ignores case.
                Assert.True(RibbonMenuHelpers.IsRibbonItemChecked(ribbon, "wrap"));
                Assert.False(RibbonMenuHelpers.IsRibbonItemChecked(ribbon, "Lines"));
                // The "-" prefix still makes a check item, only unchecked.
                Assert.IsType<BarCheckItem>(ribbon.Items.Single(i => i.Caption == "Lines"));
            });
        }

        [Fact]
        public void Context_menu_takes_the_visible_pages_after_a_hidden_one()
        {
            Ui.Run(() =>
            {
                ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
                var ribbon = new RibbonControl();
                RibbonMenuHelpers.CreateRibbonButtons(ribbon, new[] { "||One", "First", "||Two", "Hidden", "||Three", "Third", "+Checked" });
                // Hiding page Two after creation is what the import has to respect.
                ribbon.Pages["Two"].Visible = false;
                var menu = new DXPopupMenu();
                ContextMenuHelpers.ImportMenuItemsFromRibbonControl(menu, ribbon);
                // Only First and Third are expected: Hidden sits on the hidden page, and the check
                // item on page Three is not among the imported items.
                Assert.Equal(new[] { "First", "Third" }, menu.Items.Select(i => i.Caption));
            });
        }

        [Fact]
        public void A_damaged_connection_file_reads_as_none_and_is_removed()
        {
            Ui.Run(() =>
            {
                ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
                // A unique documents folder gives an empty connection storage location, so the
                // final emptiness check sees only this test's file.
                GlobalProperties.AppContext.UserDocsFolder = Path.Combine(Path.GetTempPath(), "wf-bad-" + Guid.NewGuid().ToString("N"));
                var file = Path.Combine(FileDataSourcesStorageSercive.GlobalDbConnectionStorageLocation, "Broken.dtasrccfgllenc");
                // The text is encrypted but is not valid XML, so the failure comes from parsing
                // after decryption succeeds.
                File.WriteAllText(file, AlreLor.Cryptography.Symmetric.QuickEncrypt("<not xml"));
                Assert.Null(FileDataSourcesStorageSercive.GetConnectionFromFile(file));
                // Reading the damaged file deletes it, which is why the listing below comes back
                // empty.
                Assert.False(File.Exists(file));
                Assert.Empty(new FileDataSourcesStorageSercive().GetConnections());
            });
        }
    }
}
