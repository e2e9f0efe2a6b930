/*
 * Tests the property grid's value editors by calling their EditValue directly, with a stub editor
 * service. The dialogs those editors open go to AppHost.Run's dialog delegate, which fills them in
 * and confirms. The last test checks that ucPropertyGrid hides a set of rows for a grid view, and
 * shows five rows for ApplicationOptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using AlreLor.DashboardStudio.UI.PropertyGrid;
using DevExpress.XtraVerticalGrid;
using Xunit;

namespace AlreLor.DashboardStudio.Tests
{
    /// <summary>
    /// The properties window's editors and row filter.
    /// </summary>
    [Collection("App")]
    public class PropertyEditorsTests
    {
        /// <summary>
        /// Answers every GetService request with itself, so an editor asking for
        /// IWindowsFormsEditorService gets this object. Dialogs are shown modally, which hands them
        /// to AppHost's dialog delegate, and drop-down requests do nothing.
        /// </summary>
        private class EditorService : IServiceProvider, IWindowsFormsEditorService
        {
            public object GetService(Type serviceType) => this;
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
            public DialogResult ShowDialog(Form dialog) => dialog.ShowDialog();
        }

        [Fact]
        public void FileEditorsReturnTheChosenPathsAndCancelKeepsTheValue()
        {
            var a = Path.Combine(AppHost.Home, "a.csv");
            var b = Path.Combine(AppHost.Home, "b.csv");
            File.WriteAllText(a, "1");
            File.WriteAllText(b, "2");
            var saveAs = Path.Combine(AppHost.Home, "new.pdf");
            // One entry for each dialog, in the order the four EditValue calls open them. The
            // entries are a full path, two quoted names relative to the dialog's folder, a save
            // path, and null.
            var typed = new Queue<string>(new[] { a, "\"a.csv\" \"b.csv\"", saveAs, null });
            object file = null, files = null, saved = null, cancelled = null;
            AppHost.Run(main =>
            {
                file = new PropertyHelper_SelectFile().EditValue(null, new EditorService(), "");
                files = new PropertyHelper_SelectFiles().EditValue(null, new EditorService(), a);
                saved = new PropertyHelper_SaveFile().EditValue(null, new EditorService(), "");
                cancelled = new PropertyHelper_SelectFile().EditValue(null, new EditorService(), "old.csv");
            }, f =>
            {
                var name = typed.Dequeue();
                // The null entry leaves the fourth dialog without a choice. That editor must then
                // return its old value, "old.csv".
                if (name == null)
                    return;
                // The file name field is the editable combo box. Combo boxes with DropDownList
                // style are skipped, since they can only pick from a list.
                AppHost.AllControls(f).OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = name;
                AppHost.AllControls(f).OfType<Button>().First(c => c.Text == "Open" || c.Text == "Save").PerformClick();
            });
            Assert.Equal(a, file);
            // The multi-select editor joins the chosen paths with '|'. Two names give
            // "a-path|b-path".
            Assert.Equal(a + "|" + b, files);
            Assert.Equal(saveAs, saved);
            Assert.Equal("old.csv", cancelled);
        }

        [Fact]
        public void FolderEditorReturnsTheChosenFolder()
        {
            var picked = Path.Combine(AppHost.Home, "folders", "picked");
            Directory.CreateDirectory(picked);
            object value = null;
            AppHost.Run(main =>
                value = new PropertyHelper_SelectFolder().EditValue(null, new EditorService(), AppHost.Home), f =>
            {
                // Mono's folder dialog shows the desktop's tree: walk it from the file system's root, as a user does.
                var tree = AppHost.AllControls(f).OfType<TreeView>().Single();
                // The search starts under the "My Computer" node. Below it, the node whose
                // RealPath is "/" is found through reflection, because that property is not on
                // TreeNode itself.
                var node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "My Computer");
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().First(n => (string)n.GetType().GetProperty("RealPath").GetValue(n) == "/");
                // Each path segment is expanded and descended in turn. For example, a path ending
                // in folders/picked ends on the "picked" node.
                foreach (var part in picked.Split('/').Where(p => p.Length > 0))
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == part);
                }
                tree.SelectedNode = node;
                AppHost.AllControls(f).OfType<Button>().First(c => c.Text == "OK").PerformClick();
            });
            Assert.Equal(picked, value);
        }

        [Fact]
        public void ConnectionStringEditorReturnsTheDialogsString()
        {
            object value = null;
            AppHost.Run(main =>
                value = new PropertyHelper_SqlConnStringBuilder().EditValue(null, new EditorService(), ""), f =>
            {
                // The connection string is typed into the dialog's multiline box. The editor must
                // return it exactly as typed.
                AppHost.AllControls(f).OfType<TextBox>().First(t => t.Multiline).Text = "Data Source=localhost;Initial Catalog=Sales";
                AppHost.AllControls(f).OfType<Button>().First(c => c.Text == "OK").PerformClick();
            });
            Assert.Equal("Data Source=localhost;Initial Catalog=Sales", value);
        }

        [Fact]
        public void PropertyGridHidesTheListedRowsOfAGridView()
        {
            // Counts visible child rows under visible category rows. Top-level rows themselves are
            // not counted.
            Func<PropertyGridControl, int> visibleRows = g => g.Rows.Where(c => c.Visible).SelectMany(c => c.ChildRows).Count(r => r.Visible);
            var unfiltered = new PropertyGridControl();
            unfiltered.SelectedObject = new DevExpress.XtraGrid.Views.Grid.GridView();
            var grid = new ucPropertyGrid();
            grid.Selectedobject = new DevExpress.XtraGrid.Views.Grid.GridView();
            // For the same kind of object, the filtered grid must show fewer rows than a plain
            // PropertyGridControl, possibly none.
            Assert.InRange(visibleRows(grid.grdProperties), 0, visibleRows(unfiltered) - 1);
            grid.Selectedobject = new ApplicationOptions();
            // Selecting another object must rebuild the rows. For ApplicationOptions exactly five
            // are visible.
            Assert.Equal(5, visibleRows(grid.grdProperties));
        }
    }
}
