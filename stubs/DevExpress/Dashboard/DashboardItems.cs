// Plain stand-in for the vendor's dashboard items: a grid (a table of fields), a chart (values per
// argument), a text box, and the other data items (shown as a table); each writes itself to the dashboard XML.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon
{
    public abstract partial class DashboardItem
    {
        public string ComponentName { get; set; }

        public string Name { get; set; }

        public double LayoutWeight { get; set; } = 1;

        internal virtual XElement SaveToXml()
        {
            return new XElement(GetType().Name, new XAttribute("ComponentName", ComponentName ?? ""), new XAttribute("Name", Name ?? ""));
        }

        internal virtual void LoadFromXml(XElement el, Dashboard dashboard)
        {
            ComponentName = (string)el.Attribute("ComponentName");
            Name = (string)el.Attribute("Name");
        }
    }

    public abstract partial class DataDashboardItem : DashboardItem
    {
        public IDashboardDataSource DataSource { get; set; }

        // The table of a data source holding several (a SQL query name); empty for the first.
        public string DataMember { get; set; }

        // The item's data: the source is filled first when it holds no data yet.
        public DataTable GetData()
        {
            if (DataSource == null)
                return null;
            if (DataSource.Data == null)
                DataSource.Fill();
            switch (DataSource.Data)
            {
                case DataTable table: return table;
                case DataView view: return view.ToTable();
                case DataSet set: return string.IsNullOrEmpty(DataMember) ? set.Tables[0] : set.Tables[DataMember];
                default: throw new NotSupportedException("The data source '" + DataSource.Name + "' holds no table.");
            }
        }

        internal override XElement SaveToXml()
        {
            var el = base.SaveToXml();
            el.Add(new XAttribute("DataSource", DataSource == null ? "" : DataSource.ComponentName), new XAttribute("DataMember", DataMember ?? ""));
            return el;
        }

        internal override void LoadFromXml(XElement el, Dashboard dashboard)
        {
            base.LoadFromXml(el, dashboard);
            DataSource = dashboard.DataSources[(string)el.Attribute("DataSource") ?? ""];
            DataMember = (string)el.Attribute("DataMember");
        }
    }

    // A table of the listed fields (all fields when none are listed).
    public partial class GridDashboardItem : DataDashboardItem
    {
        /// <summary>
        /// In this stub the columns are plain field names. The library's grid takes column objects
        /// bound to dimensions and measures.
        /// </summary>
        public List<string> Columns { get; } = new List<string>();

        internal override XElement SaveToXml()
        {
            var el = base.SaveToXml();
            el.Add(Columns.Select(c => new XElement("Column", c)));
            return el;
        }

        internal override void LoadFromXml(XElement el, Dashboard dashboard)
        {
            base.LoadFromXml(el, dashboard);
            Columns.Clear();
            Columns.AddRange(el.Elements("Column").Select(c => c.Value));
        }
    }

    // A series per value field over the argument field.
    public partial class ChartDashboardItem : DataDashboardItem
    {
        /// <summary>
        /// In this stub the chart has one argument field name and a list of value field names. The
        /// library's chart binds its arguments and series through dimension and measure objects.
        /// </summary>
        public string Argument { get; set; }

        public List<string> Values { get; } = new List<string>();

        internal override XElement SaveToXml()
        {
            var el = base.SaveToXml();
            el.Add(new XAttribute("Argument", Argument ?? ""), Values.Select(v => new XElement("Value", v)));
            return el;
        }

        internal override void LoadFromXml(XElement el, Dashboard dashboard)
        {
            base.LoadFromXml(el, dashboard);
            Argument = (string)el.Attribute("Argument");
            Values.Clear();
            Values.AddRange(el.Elements("Value").Select(v => v.Value));
        }
    }

    public partial class TextBoxDashboardItem : DashboardItem
    {
        public string Text { get; set; }

        internal override XElement SaveToXml()
        {
            var el = base.SaveToXml();
            el.Add(new XElement("Text", Text ?? ""));
            return el;
        }

        internal override void LoadFromXml(XElement el, Dashboard dashboard)
        {
            base.LoadFromXml(el, dashboard);
            Text = (string)el.Element("Text");
        }
    }

    // Items the viewer stand-in shows as a table of their data source's fields.
    public partial class PieDashboardItem : DataDashboardItem { }
    public partial class CardDashboardItem : DataDashboardItem { }
    public partial class GaugeDashboardItem : DataDashboardItem { }
    public partial class PivotDashboardItem : DataDashboardItem { }
    public partial class ScatterChartDashboardItem : DataDashboardItem { }
    public partial class TreemapDashboardItem : DataDashboardItem { }
    public partial class BoundImageDashboardItem : DataDashboardItem { }
    public partial class RangeFilterDashboardItem : DataDashboardItem { }
    public partial class ComboBoxDashboardItem : DataDashboardItem { }
    public partial class ListBoxDashboardItem : DataDashboardItem { }
    public partial class TreeViewDashboardItem : DataDashboardItem { }
    public partial class DateFilterDashboardItem : DataDashboardItem { }
    public partial class ChoroplethMapDashboardItem : DataDashboardItem { }
    public partial class GeoPointMapDashboardItem : DataDashboardItem { }
    public partial class BubbleMapDashboardItem : DataDashboardItem { }
    public partial class PieMapDashboardItem : DataDashboardItem { }
}
