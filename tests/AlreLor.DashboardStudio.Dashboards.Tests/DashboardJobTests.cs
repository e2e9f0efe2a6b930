/*
 * Drives the program end to end. Each test builds packages, a CSV or a SQLite file in its own
 * temporary folder and starts the program through AppHost.Run. In the onShown callback it works
 * the main window through commands, and in the onDialog callback it answers every other window
 * that appears. Answer and AnswerWizard fill file dialogs, prompts and wizard pages by searching
 * the window's control tree, and Answer records the text of any other window in messages. Values
 * gathered on the program's thread are kept in locals and asserted only after Run returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlreLor.DashboardStudio;
using DashboardStudioCommon;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.DashboardWin.Bars;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraBars.Ribbon;
using Xunit;
using DbFileOptions = DashboardStudioCommon.DashboardStudioFile.DbFileOptions;

namespace AlreLor.DashboardStudio.Tests
{
    /// <summary>
    /// The dashboard jobs, run from the main window's commands and the designer's ribbon as a user runs them.
    /// </summary>
    [Collection("App")]
    public class DashboardJobTests
    {
        /// <summary>
        /// Assembly-qualified provider type name. CreateOrdersDatabase loads it with Type.GetType,
        /// and the shared-storage test quotes it as the DataProvider of its connection strings.
        /// </summary>
        const string SqliteProvider = "Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756";
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes its files under a folder
        /// with a fresh Guid in its name.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "dbstudio-dash-" + Guid.NewGuid().ToString("N"));
        readonly string csv;
        /// <summary>
        /// Texts of the windows that Answer did not fill, each as the caption, a colon and the
        /// window's label texts. Tests search these for error and trial notices.
        /// </summary>
        readonly List<string> messages = new List<string>();

        public DashboardJobTests()
        {
            Directory.CreateDirectory(dir);
            // Mono's file dialogs start in the desktop folder and refuse a typed path while it is missing.
            Directory.CreateDirectory(Path.Combine(AppHost.Home, "Desktop"));
            // Also creates the desktop folder the runtime reports, which may not be the one under
            // AppHost.Home.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            csv = Path.Combine(dir, "sales.csv");
            // A header and three data rows, which is why tests over this file expect 3 grid rows.
            File.WriteAllText(csv, "Region,Amount\nNorth,10\nSouth,20\nEast,30\n");
        }

        /// <summary>
        /// The given source is the dashboard's only data source and feeds one grid named Orders.
        /// Tests read that grid's rows through Table(viewer, "Orders").
        /// </summary>
        static Dashboard SalesDashboard(string title, IDashboardDataSource source)
        {
            var d = new Dashboard();
            d.Title.Text = title;
            d.DataSources.Add(source);
            d.Items.Add(new GridDashboardItem { Name = "Orders", DataSource = source });
            return d;
        }

        /// <summary>
        /// The dashboards are written in the order given, and the open test expects the first one
        /// to show. Most tests pass an empty password.
        /// </summary>
        string Package(string name, string password, params Dashboard[] dashboards)
        {
            string path = Path.Combine(dir, name);
            new DashboardStudioFile { DashboardObjects = dashboards }.CreateFile(path, new DbFileOptions { Password = password });
            return path;
        }

        /// <summary>
        /// Depth-first walk that yields each control before its children, so First returns the
        /// earliest match in tree order.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (var x in All(k)) yield return x;
            }
        }

        static void Run(Action<frmMain> onShown, Action<Form> onDialog)
        {
            // On failure the message lists AppHost.Seen, the other windows that did show, to
            // explain why the main window never came up.
            Assert.True(AppHost.Run(onShown, onDialog), "no main window: " + string.Join("\n", AppHost.Seen));
        }

        static DashboardViewer Viewer(frmMain main) => AppHost.Find<DashboardViewerEx>(main, "DashboardViewerEx1");
        // What the viewer shows once the window has repainted.
        static string Title(DashboardViewer v)
        {
            // Three rounds of pending messages let the viewer repaint before its title is read. A
            // hidden title label gives null rather than the text it still holds.
            for (int i = 0; i < 3; i++) Application.DoEvents();
            return v.Controls["titleLabel"].Visible ? v.Controls["titleLabel"].Text : null;
        }
        /// <summary>
        /// Finds the item's control anywhere below v, treats its first child as a DataGridView and
        /// returns the table bound to it. Single and the casts throw if the item is drawn any other
        /// way.
        /// </summary>
        static DataTable Table(Control v, string item) => (DataTable)((DataGridView)v.Controls.Find(item, true).Single().Controls[0]).DataSource;
        /// <summary>
        /// Clicks the one ribbon item of type T, as a user would. Single throws if the ribbon has
        /// none or several of that type.
        /// </summary>
        static void Click<T>(Form editor) where T : DevExpress.XtraBars.BarItem => AppHost.Find<RibbonControl>(editor, "RibbonControl1").Items.OfType<T>().Single().PerformClick();

        /// <summary>Answers a window: a file dialog with the path, a text prompt with the text; keeps a message's text.</summary>
        void Answer(Form f, string path = null, string text = null)
        {
            var buttons = All(f).OfType<Button>().ToList();
            // The file dialogs are forms of this nested type. Their editable drop-down combo box
            // takes a typed path, and the Open or Save button accepts it.
            if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
            {
                // The exact type test passes over ComboBox subclasses in the dialog, so the path
                // goes to a plain ComboBox.
                All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                buttons.First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }
            else if (text != null && All(f).OfType<TextBox>().Any())
            {
                // A text prompt gets text only when the caller gave some. Otherwise the window
                // falls through to the message branch and only its labels are kept.
                All(f).OfType<TextBox>().First().Text = text;
                buttons.First(b => b.Text == "OK").PerformClick();
            }
            else
                messages.Add(f.Text + ": " + string.Join(" ", All(f).OfType<Label>().Select(l => l.Text)));
        }

        [Fact]
        public void OpenShowsTheFirstDashboardAsksAgainForAWrongPasswordAndCancels()
        {
            var path = Package("two.dashboardstudio", "secret", SalesDashboard("Sales", new DashboardExcelDataSource("Sales", csv)), SalesDashboard("Second", new DashboardExcelDataSource("Sales", csv)));
            var other = Package("other.dashboardstudio", "secret", SalesDashboard("Other", new DashboardExcelDataSource("Sales", csv)));
            // Answers are used in the order windows appear. The first Open gets path, its prompt
            // gets "wrong" and then "secret" when asked again, and Sales shows. The second Open
            // gets other, and its prompt gets an empty password. After that Sales must still be on
            // show and asked must end at 3.
            var answers = new Queue<string>(new[] { path, "wrong", "secret", other, "" });
            int asked = 0;
            string title = null, afterCancel = null;
            int rows = 0;
            Run(main =>
            {
                main.ExecuteCommand("Open");
                title = Title(Viewer(main));
                rows = Table(Viewer(main), "Orders").Rows.Count;
                main.ExecuteCommand("Open");
                afterCancel = Title(Viewer(main));
            }, f =>
            {
                // Counted by caption, so the count proves that a wrong password brings the prompt
                // back.
                if (f.Text == "Password protected dashboard") asked++;
                var answer = answers.Dequeue();
                // The same answer goes in as both path and text, since Answer uses whichever fits
                // the window.
                Answer(f, answer, answer);
            });
            Assert.Equal(3, asked);
            Assert.Equal("Sales", title);
            Assert.Equal(3, rows);
            Assert.Equal("Sales", afterCancel);
        }

        [Fact]
        public void DesignerTitleComesBackWhenSavedAndNotWhenClosedUnsaved()
        {
            var path = Package("one.dashboardstudio", "", SalesDashboard("Sales", new DashboardExcelDataSource("Sales", csv)));
            string unsaved = null, saved = null, edited = null;
            Run(main =>
            {
                main.OpenFile(path);
                // edited is read by the dialog handler, so it must be set before each Design
                // command opens the editor.
                edited = "Not saved";
                main.ExecuteCommand("Design");
                unsaved = Title(Viewer(main));
                edited = "Saved title";
                main.ExecuteCommand("Design");
                saved = Title(Viewer(main));
            }, f =>
            {
                // In the editor the title item is clicked, and the prompt it raises gets edited
                // through Answer. Save is clicked only on the second run, so the first edit must
                // be dropped when the editor closes. Any file dialog gets saved.dashboardstudio.
                if (f is frmDashboardEdit editor)
                {
                    Click<DashboardTitleBarItem>(editor);
                    if (edited == "Saved title") Click<FileSaveBarItem>(editor);
                }
                else Answer(f, Path.Combine(dir, "saved.dashboardstudio"), edited);
            });
            Assert.Equal("Sales", unsaved);
            Assert.Equal("Saved title", saved);
        }

        [Fact]
        public void SavedPackageWithExtractsOpensWithoutTheOriginalFile()
        {
            var path = Package("one.dashboardstudio", "", SalesDashboard("Sales", new DashboardExcelDataSource("Sales", csv)));
            var saved = Path.Combine(dir, "extracts.dashboardstudio");
            string title = null;
            int rows = 0;
            Run(main =>
            {
                main.OpenFile(path);
                main.ExecuteCommand("Design");
                // The CSV is deleted after the saving editor has closed and before the reopen, so
                // the 3 rows can only come from data stored in the package.
                File.Delete(csv);
                main.ExecuteCommand("New");
                main.ExecuteCommand("Open");
                title = Title(Viewer(main));
                rows = Table(Viewer(main), "Orders").Rows.Count;
            }, f =>
            {
                // Save raises the options form. There "pw" becomes the password and the data
                // checkbox is ticked, and the later Open's prompt answers "pw" through Answer.
                if (f is frmDashboardEdit editor) Click<FileSaveBarItem>(editor);
                else if (f is frmDashboardSaveOptions options)
                {
                    All(options).OfType<TextBox>().First().Text = "pw";
                    All(options).OfType<CheckBox>().First(c => c.Text.Contains("including the data")).Checked = true;
                    All(options).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
                else Answer(f, saved, "pw");
            });
            Assert.Equal("Sales", title);
            Assert.Equal(3, rows);
            // Besides the rows read back, the zip must hold no entry named like the original
            // sales.csv.
            using (var zip = DevExpress.Compression.ZipArchive.Read(saved))
                Assert.DoesNotContain(zip, i => i.Name.EndsWith("sales.csv"));
        }

        [Fact]
        public void DesignerOpenTakesPackagesAndSendsDataFilesToTheWizard()
        {
            var path = Package("other.dashboardstudio", "", SalesDashboard("Other", new DashboardExcelDataSource("Sales", csv)));
            // The handler reads answer, so changing it between the two clicks sends the package to
            // the first open dialog and the CSV to the second.
            string opened = null, answer = path;
            IDashboardDataSource added = null;
            Run(main => main.ExecuteCommand("Design"), f =>
            {
                if (f is frmDashboardEdit editor)
                {
                    var designer = AppHost.Find<DashboardDesigner>(editor, "DashboardDesigner1");
                    Click<FileOpenBarItem>(editor);
                    opened = designer.Dashboard.Title.Text;
                    answer = csv;
                    Click<FileOpenBarItem>(editor);
                    // The CSV goes to the wizard, whose name prompt Answer fills with "From file".
                    // The newest data source should carry that name and the CSV path.
                    added = designer.Dashboard.DataSources.LastOrDefault();
                }
                else Answer(f, answer, "From file");
            });
            Assert.Equal("Other", opened);
            Assert.Equal("From file", added.Name);
            Assert.Equal(csv, ((DashboardExcelDataSource)added).FileName);
        }

        /// <summary>Answers the wizard's windows: the name, file or database, the connection (a stored one by name, or a new one), the query.</summary>
        void AnswerWizard(Form f, string name, string file, string connection, string connectionString = null)
        {
            var radios = All(f).OfType<RadioButton>().ToList();
            var texts = All(f).OfType<TextBox>().ToList();
            // On the choice page index 0 picks a file when one is given, and index 1 picks a
            // database otherwise.
            if (radios.Count > 0) radios[file == null ? 1 : 0].Checked = true;
            else if (f is NamePromptForm) texts[0].Text = name;
            else if (f.Text == "Data connection")
            {
                var list = All(f).OfType<ComboBox>().Single();
                // A stored connection is picked by name. Given a connection string, the
                // new-connection entry is picked instead, the single-line box gets the name and
                // the multiline box the string.
                list.SelectedItem = connectionString == null ? connection : "(new connection)";
                texts.Single(t => !t.Multiline).Text = connection;
                texts.Single(t => t.Multiline).Text = connectionString ?? "";
            }
            else if (f.Text == "Query") texts[0].Text = "SELECT Region, Amount FROM Orders";
            else
            {
                // Other windows go to Answer, which presses their own button or records their
                // text, so the OK click below is skipped.
                Answer(f, file);
                return;
            }
            All(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
        }

        [Fact]
        public void GridInsertedOverACsvIsSavedAndShowsItsRowsWhenReopened()
        {
            var saved = Path.Combine(dir, "designed.dashboardstudio");
            Run(main => main.ExecuteCommand("Design"), f =>
            {
                if (f is frmDashboardEdit editor)
                {
                    // The wizard pages get the name Sales and the CSV file, and the grid is
                    // inserted over the new source before saving.
                    Click<NewDataSourceBarItem>(editor);
                    Click<InsertGridBarItem>(editor);
                    Click<FileSaveBarItem>(editor);
                }
                else if (f is frmDashboardSaveOptions options) All(options).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                else if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && f.Text.StartsWith("Save")) Answer(f, saved);
                else AnswerWizard(f, "Sales", csv, null);
            });
            // Reads the saved package back outside the program with an empty password, to check
            // the grid's source and columns.
            var grid = DashboardStudioFile.OpenFile(saved, "").DashboardObjects[0].Items.OfType<GridDashboardItem>().Single();
            Assert.Equal("Sales", grid.DataSource.Name);
            Assert.Equal(new[] { "Region", "Amount" }, grid.Columns);
            int rows = 0;
            Run(main =>
            {
                main.OpenFile(saved);
                // Uses the grid name read from the saved file, because the inserted grid's name is
                // not set by the test.
                rows = Table(Viewer(main), grid.Name).Rows.Count;
            }, f => Answer(f));
            Assert.Equal(3, rows);
        }

        /// <summary>
        /// A SQLite file with an Orders table of two rows.
        /// </summary>
        string CreateOrdersDatabase(string name)
        {
            string db = Path.Combine(dir, name);
            // The provider is loaded by name with throwOnError set, so a missing SQLite assembly
            // fails here rather than inside the program.
            using (var conn = (DbConnection)Activator.CreateInstance(Type.GetType(SqliteProvider, true)))
            {
                conn.ConnectionString = "Data Source=" + db;
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // Two rows, which is why the SQLite tests expect 2 grid rows.
                    cmd.CommandText = "CREATE TABLE Orders(Region TEXT, Amount INT); INSERT INTO Orders VALUES('North', 5), ('West', 7);";
                    cmd.ExecuteNonQuery();
                }
            }
            return db;
        }

        [Fact]
        public void SqliteSourceFromTheWizardSavesItsConnectionAndAnotherSourceReadsItBack()
        {
            string db = CreateOrdersDatabase("wizard.db");
            // A fresh name, so the storage check below can only match the connection this run
            // saved.
            string connection = "Wizard" + Guid.NewGuid().ToString("N");
            string connectionString = "DataProvider=SQLite;Data Source=" + db;
            DashboardSqlDataSource second = null;
            int rows = 0;
            Run(main => main.ExecuteCommand("Design"), f =>
            {
                if (f is frmDashboardEdit editor)
                {
                    var designer = AppHost.Find<DashboardDesigner>(editor, "DashboardDesigner1");
                    Click<NewDataSourceBarItem>(editor);
                    // The first wizard run makes a new connection with the string and names its
                    // source Saved. Clearing the string makes the second run pick that stored
                    // connection by name and name the source Read back.
                    connectionString = null;
                    Click<NewDataSourceBarItem>(editor);
                    Click<InsertGridBarItem>(editor);
                    second = (DashboardSqlDataSource)designer.Dashboard.DataSources.Last();
                    // Pumps messages so the grid bound to the second source is filled before its
                    // table is read.
                    for (int i = 0; i < 3; i++) Application.DoEvents();
                    rows = Table(designer, "Grid 1").Rows.Count;
                }
                else AnswerWizard(f, connectionString == null ? "Read back" : "Saved", null, connection, connectionString);
            });
            Assert.True(AlreLor.WinForms.XtraDataSources.XtraDataSourcesHelpers.DefaultConnectionStorageService.Contains(connection));
            Assert.Equal("Read back", second.Name);
            Assert.Equal(connection, second.ConnectionName);
            Assert.Equal(2, rows);
        }

        [Fact]
        public void NamedConnectionFromTheSharedStorageIsUsedAndAFailingOneIsReported()
        {
            string db = CreateOrdersDatabase("shop.db");
            // Points into a folder that does not exist, so rows can come only from a connection
            // found by name in shared storage.
            var placeholder = new CustomStringConnectionParameters("DataProvider=\"" + SqliteProvider + "\";Data Source=" + Path.Combine(dir, "missing", "none.db"));
            var shop = new DashboardSqlDataSource("ShopDb", placeholder) { Name = "Shop" };
            shop.Queries.Add(new CustomSqlQuery("Orders", "SELECT Region, Amount FROM Orders"));
            var broken = new DashboardSqlDataSource("NoSuchDb", placeholder) { Name = "Broken" };
            broken.Queries.Add(new CustomSqlQuery("Orders", "SELECT 1"));
            var dashboard = SalesDashboard("Shop", shop);
            dashboard.DataSources.Add(broken);
            dashboard.Items.Add(new GridDashboardItem { Name = "Failing", DataSource = broken });
            var path = Package("sql.dashboardstudio", "", dashboard);
            int rows = 0;
            Run(main =>
            {
                // ShopDb is stored before the package opens, so Shop reads 2 rows from shop.db.
                // NoSuchDb has no entry, and the test expects its failure among the recorded
                // messages.
                AlreLor.WinForms.XtraDataSources.XtraDataSourcesHelpers.DefaultConnectionStorageService.SaveConnection("ShopDb",
                    new SqlDataConnection("ShopDb", new CustomStringConnectionParameters("DataProvider=\"" + SqliteProvider + "\";Data Source=" + db)), true);
                main.OpenFile(path);
                rows = Table(Viewer(main), "Orders").Rows.Count;
            }, f => Answer(f));
            Assert.Equal(2, rows);
            Assert.Contains(messages, m => m.Contains("failed to connect to the external data source 'NoSuchDb'"));
        }

        [Fact]
        public void NewShowsTheTrialTitleExportsAndCopyAreRefusedAndPrintPreviewOpens()
        {
            string title = null;
            bool preview = false;
            Run(main =>
            {
                main.ExecuteCommand("New");
                title = Title(Viewer(main));
                // Each of the three refused commands raises a window whose labels Answer records,
                // hence the count of 3 below.
                main.ExecuteCommand("ExportDocument");
                main.ExecuteCommand("ExportImage");
                main.ExecuteCommand("Copy");
                main.ExecuteCommand("PrintPreview");
                // Checked inside the same callback, before the idle handler gets a chance to close
                // the preview.
                preview = Application.OpenForms.OfType<DashboardPrintPreviewForm>().Any();
            }, f => Answer(f));
            Assert.StartsWith("Dashboard Title is shown only in full version", title);
            Assert.Equal(3, messages.Count(m => m.Contains("not allowed in trial version")));
            Assert.True(preview);
        }

        [Fact]
        public void LayoutStringsRoundTripInTheViewerAndTheDesigner()
        {
            var path = Package("one.dashboardstudio", "", SalesDashboard("Sales", new DashboardExcelDataSource("Sales", csv)));
            string viewerTitle = null, designerTitle = null;
            int rows = 0;
            Run(main =>
            {
                main.OpenFile(path);
                var viewer = (DashboardViewerEx)Viewer(main);
                // The layout taken from the opened package is applied after New has replaced it,
                // so the title and rows must come back from the string alone.
                string layout = viewer.GetLayoutString();
                main.ExecuteCommand("New");
                viewer.SetLayoutString(layout);
                viewerTitle = Title(viewer);
                rows = Table(viewer, "Orders").Rows.Count;
                main.ExecuteCommand("Design");
            }, f =>
            {
                if (f is frmDashboardEdit editor)
                {
                    string layout = editor.GetLayoutString();
                    // The title is changed between taking and applying the layout, and applying it
                    // must restore Sales.
                    editor.Dashboard.Title.Text = "Changed";
                    editor.SetLayoutString(layout);
                    designerTitle = editor.Dashboard.Title.Text;
                }
                else Answer(f);
            });
            Assert.Equal("Sales", viewerTitle);
            Assert.Equal(3, rows);
            Assert.Equal("Sales", designerTitle);
        }
    }
}
