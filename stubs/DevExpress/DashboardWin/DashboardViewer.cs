// Plain stand-in for the vendor's dashboard viewer: a Windows Forms control that shows the loaded dashboard's
// title and one panel per item with the item's data (a table of its fields, or its text); it loads each data
// source (DataLoading for object sources; ConfigureDataConnection and ConnectionError around SQL sources), and
// draws the same picture into images, a one-page PDF and a print preview.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardWin
{
    public partial class DashboardDataSourceOptions
    {
        public DocumentLoadingBehavior ObjectDataSourceLoadingBehavior { get; set; }
    }

    public partial class DashboardViewer : Control, ISupportInitialize
    {
        Dashboard dashboard;
        readonly Label titleLabel;
        readonly Panel itemsPanel;
        readonly List<ItemView> views = new List<ItemView>();
        readonly Dictionary<IDashboardDataSource, string> loadErrors = new Dictionary<IDashboardDataSource, string>();
        string shownKey;
        bool loading;

        public DashboardViewer()
        {
            BackColor = SystemColors.Window;
            titleLabel = new Label { Name = "titleLabel", Dock = DockStyle.Top, Height = 36, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 14f, FontStyle.Bold), Visible = false };
            itemsPanel = new Panel { Name = "itemsPanel", Dock = DockStyle.Fill };
            itemsPanel.Layout += (s, e) => LayoutItemPanels();
            itemsPanel.Paint += (s, e) => { if (dashboard != null && StateKey() != shownKey) BeginInvoke(new Action(Refresh)); };
            Controls.Add(itemsPanel);
            Controls.Add(titleLabel);
        }

        public DashboardViewer(IContainer container) : this()
        {
            container?.Add(this);
        }

        protected override Size DefaultSize { get { return new Size(800, 600); } }

        public DashboardDataSourceOptions DataSourceOptions { get; } = new DashboardDataSourceOptions();

        public event DataLoadingEventHandler DataLoading;
        public event DashboardConfigureDataConnectionEventHandler ConfigureDataConnection;
        public event DashboardConnectionErrorEventHandler ConnectionError;

        /// <summary>The shown dashboard; setting it loads the data its sources don't hold yet and shows it.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dashboard Dashboard
        {
            get { return dashboard; }
            set { dashboard = value; ShowDashboard(false); }
        }

        /// <summary>Loads every data source anew and shows the result.</summary>
        public void ReloadData()
        {
            ShowDashboard(true);
        }

        /// <summary>Repaints; shows the dashboard anew when it changed in place (a layout loaded into it, a new title).</summary>
        public override void Refresh()
        {
            if (StateKey() != shownKey) ShowDashboard(false);
            base.Refresh();
        }

        // Loads the data and builds the item panels; a data event's dialog that repaints the viewer meanwhile
        // does not start another load.
        void ShowDashboard(bool reload)
        {
            if (loading) return;
            loading = true;
            try
            {
                shownKey = StateKey();
                LoadData(reload);
                BuildViews();
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// Both methods are empty in this stub, so nothing is deferred or applied when
        /// initialization ends; the vendor's viewer uses this pair in designer-generated
        /// initialization code and does its pending setup when EndInit is called.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        void LoadData(bool reload)
        {
            loadErrors.Clear();
            if (dashboard == null) return;
            foreach (var ds in dashboard.DataSources.ToList())
            {
                try
                {
                    if (ds is DataSource objectSource)
                    {
                        var e = new DataLoadingEventArgs(objectSource.Name);
                        DataLoading?.Invoke(this, e);
                        if (e.Data != null) objectSource.Data = e.Data;
                        continue;
                    }
                    if (reload) ds.Data = null;
                    if (ds.Data != null) continue;
                    if (ds is SqlDataSource sql) FillSql(sql);
                    else ds.Fill();
                }
                catch (Exception ex)
                {
                    loadErrors[ds] = ex.Message;
                }
            }
        }

        // The program may hand other connection parameters for a named connection; when opening it fails, the
        // program is told and may cancel, or hand corrected parameters to try once more.
        void FillSql(SqlDataSource sql)
        {
            var configure = new DashboardConfigureDataConnectionEventArgs(sql.ConnectionName, sql.ConnectionParameters);
            ConfigureDataConnection?.Invoke(this, configure);
            sql.ConnectionParameters = configure.ConnectionParameters;
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    sql.Fill();
                    return;
                }
                catch (Exception ex)
                {
                    var error = new DashboardConnectionErrorEventArgs(sql.ConnectionName, sql.ConnectionParameters, ex);
                    ConnectionError?.Invoke(this, error);
                    bool retry = error.Handled && !error.Cancel && attempt == 0 && error.ConnectionParameters != sql.ConnectionParameters;
                    if (!retry) throw;
                    sql.ConnectionParameters = error.ConnectionParameters;
                }
            }
        }

        // What one item shows: its caption and either a table or a text.
        internal sealed class ItemView
        {
            public string Caption;
            public double Weight;
            public DataTable Table;
            public string Text;
            public Control Panel;
        }

        IEnumerable<ItemView> CreateViews()
        {
            if (dashboard == null) yield break;
            foreach (var item in dashboard.Items)
            {
                var view = new ItemView { Caption = string.IsNullOrEmpty(item.Name) ? item.ComponentName : item.Name, Weight = Math.Max(item.LayoutWeight, 0.0001) };
                if (item is DataDashboardItem dataItem)
                {
                    string error;
                    if (dataItem.DataSource == null) view.Text = "No data source.";
                    else if (loadErrors.TryGetValue(dataItem.DataSource, out error)) view.Text = "The data could not be loaded: " + error;
                    else
                    {
                        try { view.Table = ItemTable(dataItem); }
                        catch (Exception ex) { view.Text = "The data could not be loaded: " + ex.Message; }
                    }
                }
                else if (item is TextBoxDashboardItem textItem) view.Text = textItem.Text;
                yield return view;
            }
        }

        // The item's fields: a grid's columns, a chart's argument and values (all fields when none are named).
        static DataTable ItemTable(DataDashboardItem item)
        {
            var data = item.GetData();
            if (data == null) return null;
            var fields = new List<string>();
            if (item is GridDashboardItem grid) fields.AddRange(grid.Columns);
            if (item is ChartDashboardItem chart)
            {
                if (!string.IsNullOrEmpty(chart.Argument)) fields.Add(chart.Argument);
                fields.AddRange(chart.Values);
            }
            fields = fields.Where(f => data.Columns.Contains(f)).Distinct().ToList();
            return fields.Count == 0 ? data : new DataView(data).ToTable(false, fields.ToArray());
        }

        // What the shown picture depends on: the title and the item and data source objects; when code changes the
        // dashboard in place (a layout loaded into it) and repaints, the viewer shows it anew.
        string StateKey()
        {
            if (dashboard == null) return null;
            var parts = new List<object> { dashboard.Title.Text, dashboard.Title.Visible, dashboard.LayoutOrientation };
            parts.AddRange(dashboard.Items.Select(i => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(i) + ":" + i.Name));
            parts.AddRange(dashboard.DataSources.Select(d => (object)System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(d)));
            return string.Join("|", parts);
        }

        void BuildViews()
        {
            SuspendLayout();
            foreach (var v in views) v.Panel.Dispose();
            views.Clear();
            itemsPanel.Controls.Clear();
            string title = TitleText;
            titleLabel.Text = title ?? "";
            titleLabel.Visible = title != null;
            foreach (var view in CreateViews())
            {
                var box = new GroupBox { Text = view.Caption, Name = view.Caption };
                if (view.Table != null)
                    box.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = view.Table, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window });
                else
                    box.Controls.Add(new Label { Dock = DockStyle.Fill, Text = view.Text ?? "" });
                view.Panel = box;
                views.Add(view);
                itemsPanel.Controls.Add(box);
            }
            ResumeLayout(true);
            LayoutItemPanels();
        }

        string TitleText
        {
            get { return dashboard != null && dashboard.Title.Visible && !string.IsNullOrEmpty(dashboard.Title.Text) ? dashboard.Title.Text : null; }
        }

        void LayoutItemPanels()
        {
            var rects = ItemRectangles(new Rectangle(Point.Empty, itemsPanel.ClientSize), views);
            for (int i = 0; i < views.Count; i++) views[i].Panel.Bounds = rects[i];
        }

        // One rectangle per item, one after another along the dashboard's orientation, each by its weight.
        List<Rectangle> ItemRectangles(Rectangle area, List<ItemView> items)
        {
            var result = new List<Rectangle>();
            double total = items.Sum(i => i.Weight);
            bool horizontal = dashboard != null && dashboard.LayoutOrientation == DashboardLayoutOrientation.Horizontal;
            double pos = 0;
            foreach (var item in items)
            {
                double share = item.Weight / total;
                Rectangle r = horizontal
                    ? Rectangle.FromLTRB(area.Left + (int)(pos * area.Width), area.Top, area.Left + (int)((pos + share) * area.Width), area.Bottom)
                    : Rectangle.FromLTRB(area.Left, area.Top + (int)(pos * area.Height), area.Right, area.Top + (int)((pos + share) * area.Height));
                r.Inflate(-3, -3);
                result.Add(r);
                pos += share;
            }
            return result;
        }

        /// <summary>Draws what the viewer shows (title and items with their data) at the given size.</summary>
        internal Bitmap RenderBitmap()
        {
            var size = Width > 0 && Height > 0 ? Size : DefaultSize;
            var bmp = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(bmp)) Render(g, new Rectangle(Point.Empty, size));
            return bmp;
        }

        void Render(Graphics g, Rectangle bounds)
        {
            g.Clear(Color.White);
            using (var titleFont = new Font(Font.FontFamily, 14f, FontStyle.Bold))
            using (var boldFont = new Font(Font, FontStyle.Bold))
            using (var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var cell = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
            {
                string title = TitleText;
                if (title != null)
                {
                    g.DrawString(title, titleFont, Brushes.Black, new RectangleF(bounds.Left, bounds.Top, bounds.Width, 36), center);
                    bounds = Rectangle.FromLTRB(bounds.Left, bounds.Top + 36, bounds.Right, bounds.Bottom);
                }
                var itemViews = CreateViews().ToList();
                var rects = ItemRectangles(bounds, itemViews);
                for (int i = 0; i < itemViews.Count; i++)
                    RenderItem(g, itemViews[i], rects[i], boldFont, cell);
            }
        }

        void RenderItem(Graphics g, ItemView view, Rectangle r, Font boldFont, StringFormat cell)
        {
            g.DrawRectangle(Pens.Gray, r);
            int line = Font.Height + 4;
            g.DrawString(view.Caption ?? "", boldFont, Brushes.Black, new RectangleF(r.Left + 4, r.Top + 2, r.Width - 8, line), cell);
            var body = Rectangle.FromLTRB(r.Left + 4, r.Top + line + 2, r.Right - 4, r.Bottom - 2);
            if (view.Table == null)
            {
                g.DrawString(view.Text ?? "", Font, Brushes.Black, body);
                return;
            }
            int cols = Math.Max(1, view.Table.Columns.Count);
            float w = body.Width / (float)cols;
            int y = body.Top;
            for (int c = 0; c < view.Table.Columns.Count; c++)
                g.DrawString(view.Table.Columns[c].ColumnName, boldFont, Brushes.Black, new RectangleF(body.Left + c * w, y, w, line), cell);
            y += line;
            g.DrawLine(Pens.Gray, body.Left, y - 2, body.Right, y - 2);
            foreach (DataRow row in view.Table.Rows)
            {
                if (y + line > body.Bottom) break;
                for (int c = 0; c < view.Table.Columns.Count; c++)
                    g.DrawString(Convert.ToString(row[c]), Font, Brushes.Black, new RectangleF(body.Left + c * w, y, w, line), cell);
                y += line;
            }
        }

        public void ExportToImage(Stream stream)
        {
            ExportToImage(stream, new ImageExportOptions());
        }

        public void ExportToImage(Stream stream, ImageExportOptions options)
        {
            using (var bmp = RenderBitmap()) bmp.Save(stream, options.Format ?? ImageFormat.Png);
        }

        public void ExportToImage(string fileName)
        {
            ExportToImage(fileName, new ImageExportOptions(ImageExportOptions.FormatOfFile(fileName)));
        }

        public void ExportToImage(string fileName, ImageExportOptions options)
        {
            using (var stream = File.Create(fileName)) ExportToImage(stream, options);
        }

        public void ExportToPdf(string fileName)
        {
            ExportToPdf(fileName, new PdfExportOptions());
        }

        public void ExportToPdf(string fileName, PdfExportOptions options)
        {
            using (var stream = File.Create(fileName)) ExportToPdf(stream, options);
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            using (var bmp = RenderBitmap()) PdfImageWriter.Write(stream, bmp, options ?? new PdfExportOptions());
        }

        /// <summary>Opens a print preview of what the viewer shows.</summary>
        public void ShowRibbonPrintPreview()
        {
            var preview = new DashboardPrintPreviewForm(RenderBitmap(), dashboard == null ? "" : dashboard.Title.Text);
            preview.Show(FindForm());
        }
    }
}
