using System;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeMap;

namespace TreeMapExample {
	static class Program {
		// Sales by region and product, grouped by region; hover for a tooltip, click to select.
		// With an argument, the tree map is saved to that PNG file instead of being shown.
		[STAThread]
		static void Main(string[] args) {
			DataTable sales = new DataTable();
			sales.Columns.Add("Region", typeof(string));
			sales.Columns.Add("Product", typeof(string));
			sales.Columns.Add("Amount", typeof(double));
			sales.Rows.Add("North", "Tea", 120);
			sales.Rows.Add("North", "Coffee", 80);
			sales.Rows.Add("North", "Milk", 35);
			sales.Rows.Add("South", "Tea", 60);
			sales.Rows.Add("South", "Coffee", 140);
			sales.Rows.Add("West", "Juice", 50);
			TreeMapFlatDataAdapter adapter = new TreeMapFlatDataAdapter { DataSource = sales, LabelDataMember = "Product", ValueDataMember = "Amount" };
			adapter.GroupDataMembers.Add("Region");
			TreeMapControl treeMap = new TreeMapControl { Dock = DockStyle.Fill, DataAdapter = adapter, SelectionMode = ElementSelectionMode.Single };
			treeMap.LookAndFeel.SetStyle(LookAndFeelStyle.Flat, false, false);
			treeMap.LeafTextPattern = "{L}\n{V}";
			Form form = new Form { Text = "Tree map example", Width = 640, Height = 420 };
			form.Controls.Add(treeMap);
			if(args.Length > 0) {
				form.Show();
				treeMap.ExportToImage(args[0], ImageFormat.Png);
				return;
			}
			Application.Run(form);
		}
	}
}
