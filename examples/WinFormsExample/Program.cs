/*
 * Main builds a column of buttons, each running one screen of the helpers on the rows from
 * SampleData or a small image or text. A failing screen only writes its exception to the console.
 * With auto set, the buttons are clicked in order once the main form is shown; modal screens are
 * driven by timers started before ShowDialog, since that call blocks, and other windows close
 * through CloseAfter, so the run ends by itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlreLor;
using AlreLor.Services.RunningApplication;
using AlreLor.WinForms;
using AlreLor.WinForms.Services;
using AlreLor.WinForms.XtraGridHelpers;
using DevExpress.XtraPrinting;

namespace WinFormsExample
{
    /// <summary>
    /// Opens each screen of the WinForms helpers that no program caller reaches, with sample data, and
    /// drives its main command. With --auto every screen runs in turn and closes by itself.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Set once in Main and read by CloseAfter and by each screen that chooses between driving
        /// itself and waiting for the user.
        /// </summary>
        static bool auto;

        [STAThread]
        static void Main(string[] args)
        {
            auto = args.Contains("--auto");
            Application.EnableVisualStyles();
            ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
            ServiceProviders.Instance.SetProvider<ILicenseHelpersService>(new LicenseHelpersService());

            var main = new Form { Text = "WinForms helpers example", ClientSize = new Size(320, 300) };
            var alerts = new XtraAlertNotificationsService(main);
            var buttons = new (string, Action)[]
            {
                ("Data grid with ribbon", () => ShowGrid(main)),
                ("Grid rows preview", () => ShowPreview(main)),
                ("Conditional formatting", () => ShowConditions(main)),
                ("Activation wizard", () => ShowActivationWizard(main)),
                ("Alert", () => alerts.ShowAlertInformation("Example", "The report is ready.", null, 3, () => Console.WriteLine("alert clicked"))),
                ("Print a text", PrintText),
                ("Icons", ShowIcons),
                ("Working indicator", () => RunWorkingIndicator(main)),
            };
            int y = 10;
            // y steps by 38, a 30-pixel button plus an 8-pixel gap: the buttons start at 10, 48,
            // 86 and so on.
            foreach (var (caption, action) in buttons)
            {
                var b = new Button { Text = caption, Location = new Point(10, y), Size = new Size(300, 30) };
                // An exception ends only that screen; its inner exception, when there is one, is
                // printed instead of the wrapper.
                b.Click += (s, e) => { try { action(); } catch (Exception ex) { Console.WriteLine(caption + ": " + (ex.InnerException ?? ex)); } };
                main.Controls.Add(b);
                y += 38;
            }
            if (auto)
                main.Shown += (s, e) => main.BeginInvoke(new Action(() =>
                {
                    // PerformClick runs each handler to its end, so a modal screen holds up the
                    // next click until its timer closes it.
                    foreach (var b in main.Controls.OfType<Button>().ToList()) b.PerformClick();
                    CloseAfter(main, 4000);
                }));
            Application.Run(main);
        }

        static void CloseAfter(Form form, int ms)
        {
            if (!auto) return;
            // A one-shot timer: the tick disposes it before closing, so the form is closed once.
            var t = new System.Windows.Forms.Timer { Interval = ms };
            t.Tick += (s, e) => { t.Dispose(); form.Close(); };
            t.Start();
        }

        /// <summary>
        /// Five orders with Ids 1 to 5 and Amounts 100 to 500 in steps of 100; Northwind is the
        /// customer of Ids 1 and 3, and each File cell holds the temp folder path.
        /// </summary>
        static DataTable SampleData()
        {
            var table = new DataTable("Orders");
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Customer", typeof(string));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("File", typeof(string));
            string[] customers = { "Northwind", "Contoso", "Northwind", "Fabrikam", "Contoso" };
            for (int i = 0; i < customers.Length; i++)
                table.Rows.Add(i + 1, customers[i], 100m * (i + 1), Path.GetTempPath());
            return table;
        }

        // ucDataGridRbnCtl: rows with the same customer are bookmarked, then the auto-filter row is switched on.
        static void ShowGrid(Form owner)
        {
            var form = new Form { Text = "ucDataGridRbnCtl", Size = new Size(700, 450) };
            var grid = new ucDataGridRbnCtl { Dock = DockStyle.Fill, DataSource = SampleData() };
            form.Controls.Add(grid);
            form.Show(owner);
            var customer = grid.GridView.Columns["Customer"];
            var rows = HelperFunctions.GetRowHandlesByColumnValue(grid.GridView, customer, "Northwind");
            grid.ToggleBookmarks(rows.ToArray(), Color.Orange);
            grid.ExecuteToolbarCommand("AutoFilterRow");
            Console.WriteLine("Grid: bookmarked rows " + string.Join(",", grid.Bookmarks.Keys) + "; auto filter row " + grid.GridView.OptionsView.ShowAutoFilterRow);
            CloseAfter(form, 3000);
        }

        // frmConditionsEditor: a condition is added to the Amount column, then the grid paints matching rows.
        static void ShowConditions(Form owner)
        {
            var form = new Form { Text = "Grid", Size = new Size(600, 300) };
            var grid = new ucDataGridRbnCtl { Dock = DockStyle.Fill, DataSource = SampleData() };
            form.Controls.Add(grid);
            form.Show(owner);
            var editor = new frmConditionsEditor(grid.GridView.Columns["Amount"], form);
            if (auto)
            {
                // The timer starts before ShowDialog, which blocks until the editor closes; its
                // tick runs inside the dialog's message loop half a second later.
                var t = new System.Windows.Forms.Timer { Interval = 500 };
                t.Tick += (s, e) =>
                {
                    t.Dispose();
                    // The Add button is found by name anywhere inside the editor; the condition at
                    // index 0 is then set to Amount greater than 200, which in SampleData matches
                    // the rows of 300, 400 and 500.
                    Find<DevExpress.XtraEditors.SimpleButton>(editor).First(b => b.Name == "sbAdd").PerformClick();
                    var condition = grid.GridView.FormatConditions[0];
                    condition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
                    condition.Value1 = 200m;
                    condition.Appearance.BackColor = Color.LightSalmon;
                    editor.Close();
                };
                t.Start();
            }
            editor.ShowDialog(form);
            Console.WriteLine("Conditional formatting: " + grid.GridView.FormatConditions.Count + " condition(s), first " + grid.GridView.FormatConditions.FirstOrDefault()?.Condition);
            CloseAfter(form, 3000);
        }

        // ucPreviewView: the selected grid rows become HTML cards.
        static void ShowPreview(Form owner)
        {
            var form = new Form { Text = "ucPreviewView", Size = new Size(800, 450) };
            var grid = new ucDataGridRbnCtl { Dock = DockStyle.Left, Width = 380, DataSource = SampleData() };
            var preview = new ucPreviewView { Dock = DockStyle.Fill };
            form.Controls.Add(preview);
            form.Controls.Add(grid);
            form.Show(owner);
            // Row handles 0 and 2 are selected before the view is handed to the preview.
            grid.GridView.SelectRow(0);
            grid.GridView.SelectRow(2);
            preview.SetPreviewContent(grid.GridView);
            var until = DateTime.Now.AddSeconds(3);
            // Waits at most three seconds for the preview's text to mention Customer, pumping
            // messages every 50 ms; the text is printed either way.
            while (!preview.Text.Contains("Customer") && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(50); }
            Console.WriteLine("Preview: " + preview.Text.Replace("\n", " | "));
            CloseAfter(form, 3000);
        }

        // frmActivationWizard: the free-trial path; a made-up key keeps the wizard on its page (the activation check stays in force).
        static void ShowActivationWizard(Form owner)
        {
            var wizard = new frmActivationWizard();
            if (auto)
            {
                var t = new System.Windows.Forms.Timer { Interval = 500 };
                // One tick per page: tick 0 only moves on, tick 1 ticks the page's last check box,
                // tick 2 types the made-up key, and tick 3 closes the wizard; each tick logs the
                // current page first.
                int step = 0;
                t.Tick += (s, e) =>
                {
                    var control = wizard.Controls.OfType<DevExpress.XtraWizard.WizardControl>().First();
                    var page = control.SelectedPage;
                    Console.WriteLine("Wizard page: " + page.Text);
                    if (step == 1) Find<DevExpress.XtraEditors.CheckEdit>(page).Last().Checked = true;
                    if (step == 2) Find<DevExpress.XtraEditors.TextEdit>(page).First().Text = "MADE-UP-0001";
                    if (step < 3) control.NextButton.PerformClick(); else { t.Dispose(); wizard.Close(); }
                    step++;
                };
                t.Start();
            }
            wizard.ShowDialog(owner);
        }

        /// <summary>
        /// Depth-first in Controls order, a parent before its children, so First and Last pick the
        /// earliest and latest match of that walk.
        /// </summary>
        static System.Collections.Generic.IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t) yield return t;
                foreach (var inner in Find<T>(c)) yield return inner;
            }
        }

        // PrintingTextLink: the link's text becomes one brick of the page; the preview shows it.
        static void PrintText()
        {
            var link = new PrintingTextLink(new PrintingSystem()) { Text = "Printed by the WinForms helpers example" };
            link.CreateDocument();
            var file = Path.Combine(Path.GetTempPath(), "PrintingTextLink.png");
            link.PrintingSystem.ExportToImage(file);
            // Single throws unless there is exactly one text brick; the button handler then prints
            // that exception.
            Console.WriteLine("Print: " + link.PrintingSystem.Graph.TextBricks.Single().Text + " -> " + file);
            // The preview is modal and no timer closes it, so auto mode skips it.
            if (!auto) link.ShowPreviewDialog();
        }

        // IconUtil: a grey copy of an image; the shell's file icon needs Windows.
        static void ShowIcons()
        {
            var bmp = new Bitmap(16, 16);
            // A 16 by 16 white bitmap with a red 8 by 8 square from (4,4) to (11,11); pixel (8,8)
            // lies inside the square, so the printed colour is the grey made from red.
            using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); g.FillRectangle(Brushes.Red, 4, 4, 8, 8); }
            var grey = IconUtil.ConvertToGreyScale(bmp).GetPixel(8, 8);
            Console.WriteLine("Icons: red becomes " + grey);
            // This lookup may throw; the exception's type name is printed and the screen goes on.
            try { Console.WriteLine("Icons: associated icon " + IconUtil.GetAssosiatedSmall(typeof(Program).Assembly.Location)); }
            catch (Exception ex) { Console.WriteLine("Icons: associated icon needs the Windows shell (" + ex.GetType().Name + ")"); }
        }

        // WorkingIndicator: a task runs while the busy indicator covers the form.
        static async void RunWorkingIndicator(Form owner)
        {
            // The click handler returns at this await, so in auto mode the next step does not
            // wait; the message comes about 1.5 seconds later.
            await WorkingIndicator.Current.Execute(owner, false, () => Thread.Sleep(1500));
            Console.WriteLine("Working indicator: task done");
        }
    }
}
