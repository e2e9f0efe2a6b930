// Plain stand-in for the vendor's dashboard model: a dashboard with a title, data sources, items and a
// layout, saved to and loaded from its own XML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon
{
    public enum DashboardLayoutOrientation
    {
        Vertical,
        Horizontal
    }

    public partial class DashboardTitle
    {
        public string Text { get; set; } = "Dashboard";

        public bool Visible { get; set; } = true;
    }

    public partial class Dashboard : IDisposable
    {
        public Dashboard()
        {
            Title = new DashboardTitle();
            DataSources = new DataSourceCollection();
            Items = new DashboardItemCollection();
        }

        public DashboardTitle Title { get; private set; }

        public DataSourceCollection DataSources { get; private set; }

        public DashboardItemCollection Items { get; private set; }

        // Items are laid out one after another in this direction, each taking its LayoutWeight share.
        public DashboardLayoutOrientation LayoutOrientation { get; set; }

        public XDocument SaveToXDocument()
        {
            var root = new XElement("Dashboard",
                new XElement("Title", new XAttribute("Text", Title.Text ?? ""), new XAttribute("Visible", Title.Visible)),
                new XElement("DataSources", DataSources.Select(ds => ds.SaveToXml())),
                new XElement("Items", Items.Select(i => i.SaveToXml())),
                new XElement("Layout", new XAttribute("Orientation", LayoutOrientation),
                    Items.Select(i => new XElement("Item", new XAttribute("ComponentName", i.ComponentName), new XAttribute("Weight", i.LayoutWeight.ToString(CultureInfo.InvariantCulture))))));
            return new XDocument(root);
        }

        public void SaveToXml(Stream stream)
        {
            SaveToXDocument().Save(stream);
        }

        public void SaveToXml(string fileName)
        {
            SaveToXDocument().Save(fileName);
        }

        public void LoadFromXml(Stream stream)
        {
            LoadFromXDocument(XDocument.Load(stream));
        }

        public void LoadFromXml(string fileName)
        {
            LoadFromXDocument(XDocument.Load(fileName));
        }

        /// <summary>
        /// Each element name must be the name of a class in this namespace, such as
        /// GridDashboardItem, or loading throws FormatException. The library's own dashboard XML
        /// names items by short names such as Grid or Chart, so its files do not load here.
        /// </summary>
        private static Type ModelType(XName name)
        {
            var t = typeof(Dashboard).Assembly.GetType("DevExpress.DashboardCommon." + name.LocalName);
            if (t == null)
                throw new FormatException("Unknown dashboard element: " + name);
            return t;
        }

        public void LoadFromXDocument(XDocument doc)
        {
            var root = doc.Root;
            if (root == null || root.Name != "Dashboard")
                throw new FormatException("Not a dashboard layout.");
            var title = root.Element("Title");
            Title.Text = title == null ? "" : (string)title.Attribute("Text");
            Title.Visible = title == null || (bool)title.Attribute("Visible");
            DataSources.Clear();
            foreach (var el in root.Elements("DataSources").Elements())
            {
                var ds = (IDashboardDataSource)Activator.CreateInstance(ModelType(el.Name));
                ds.LoadFromXml(el);
                DataSources.Add(ds);
            }
            Items.Clear();
            foreach (var el in root.Elements("Items").Elements())
            {
                var item = (DashboardItem)Activator.CreateInstance(ModelType(el.Name));
                item.LoadFromXml(el, this);
                Items.Add(item);
            }
            var layout = root.Element("Layout");
            if (layout != null)
            {
                LayoutOrientation = (DashboardLayoutOrientation)Enum.Parse(typeof(DashboardLayoutOrientation), (string)layout.Attribute("Orientation"));
                foreach (var el in layout.Elements("Item"))
                {
                    var item = Items.FirstOrDefault(i => i.ComponentName == (string)el.Attribute("ComponentName"));
                    if (item != null)
                        item.LayoutWeight = double.Parse((string)el.Attribute("Weight"), CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Dispose does nothing in this stub, whereas the library's dashboard releases its
        /// resources here.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public partial class DataSourceCollection : Collection<IDashboardDataSource>
    {
        // The data source with this component name or name, or null.
        public IDashboardDataSource this[string name]
        {
            get { return this.FirstOrDefault(ds => ds.ComponentName == name) ?? this.FirstOrDefault(ds => ds.Name == name); }
        }

        protected override void InsertItem(int index, IDashboardDataSource item)
        {
            if (string.IsNullOrEmpty(item.ComponentName))
                item.ComponentName = UniqueName("dataSource", this.Select(ds => ds.ComponentName));
            if (string.IsNullOrEmpty(item.Name))
                item.Name = item.ComponentName;
            base.InsertItem(index, item);
        }

        internal static string UniqueName(string prefix, IEnumerable<string> used)
        {
            int i = 1;
            while (used.Contains(prefix + i))
                i++;
            return prefix + i;
        }
    }

    public partial class DashboardItemCollection : Collection<DashboardItem>
    {
        protected override void InsertItem(int index, DashboardItem item)
        {
            if (string.IsNullOrEmpty(item.ComponentName))
                item.ComponentName = DataSourceCollection.UniqueName("dashboardItem", this.Select(i => i.ComponentName));
            base.InsertItem(index, item);
        }
    }
}
