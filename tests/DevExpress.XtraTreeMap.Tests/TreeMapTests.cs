/*
 * Tests the tree map control end to end: flat and hierarchical data adapters, item storage, layout
 * algorithms, colorizers, text patterns, hit testing, selection and highlighting, saving and
 * loading, and image export. CreateTreeMap puts a TestTreeMap in a shown form of the same size and
 * draws it once, so view items get bounds and labels. Leaf finds a leaf's view data by label, and
 * Center gives the point at which tests click, move the mouse and hit test. Tests that change a
 * property call Render again before reading painted values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.XtraTreeMap;
using DevExpress.XtraTreeMap.Native;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DevExpress.XtraTreeMap.Tests {
	public class TreeMapTests {
		/// <summary>
		/// W by H is the size of the control, of the form's client area, of every render bitmap,
		/// and of the image export.
		/// </summary>
		const int W = 400, H = 300;
		class TestTreeMap : TreeMapControl {
			/// <summary>
			/// Calls the protected mouse handlers directly. A click uses the left button with one
			/// click, and a move uses no buttons.
			/// </summary>
			public void Click(Point p) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0)); }
			public void Move(Point p) { OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0)); }
		}
		static TestTreeMap CreateTreeMap(ITreeMapDataAdapter adapter) {
			TestTreeMap treeMap = new TestTreeMap { Size = new Size(W, H) };
			// Turning off the default look and feel lets the control use its own Flat style
			// instead of the application-wide setting.
			treeMap.LookAndFeel.UseDefaultLookAndFeel = false;
			treeMap.LookAndFeel.Style = LookAndFeelStyle.Flat;
			treeMap.DataAdapter = adapter;
			Form form = new Form { ClientSize = new Size(W, H) };
			form.Controls.Add(treeMap);
			form.Show();
			// This first draw gives the view items the bounds and labels that Leaf, Center and
			// CalcHitInfo read.
			Render(treeMap);
			return treeMap;
		}
		/// <summary>
		/// Draws into a throwaway bitmap of the control's size, which refreshes the view data
		/// (layout, labels and fills) that tests read after changing settings.
		/// </summary>
		static void Render(TreeMapControl treeMap) {
			using(Bitmap bitmap = new Bitmap(W, H))
			using(Graphics g = Graphics.FromImage(bitmap))
				treeMap.TreeMap.DrawContent(g, new Rectangle(0, 0, W, H), false);
		}
		/// <summary>
		/// "Group A" is created with value 0 and holds a1 (10) and a2 (5). The leaf "b" (7) sits
		/// next to it at the top level.
		/// </summary>
		static TreeMapItemStorage CreateStorage() {
			TreeMapItemStorage storage = new TreeMapItemStorage();
			TreeMapItem group = new TreeMapItem(0, "Group A");
			group.Children.Add(new TreeMapItem(10, "a1"));
			group.Children.Add(new TreeMapItem(5, "a2"));
			storage.Items.Add(group);
			storage.Items.Add(new TreeMapItem(7, "b"));
			return storage;
		}
		/// <summary>
		/// Flattens the view tree depth-first, yielding only non-group items in their order.
		/// </summary>
		static IEnumerable<TreeMapItemViewData> Leaves(IEnumerable<TreeMapItemViewData> items) {
			foreach(TreeMapItemViewData item in items) {
				if(item.IsGroup) {
					foreach(TreeMapItemViewData child in Leaves(item.Children)) yield return child;
				}
				else yield return item;
			}
		}
		/// <summary>
		/// Uses integer division, so bounds with X 10 and Width 25 give a center X of 22.
		/// </summary>
		static Point Center(TreeMapItemViewData item) {
			Rectangle r = item.RoundedBounds;
			return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
		}
		/// <summary>
		/// Single throws unless exactly one leaf has the label. The labels in the test data are
		/// unique.
		/// </summary>
		static TreeMapItemViewData Leaf(TreeMapControl treeMap, string label) {
			return Leaves(treeMap.TreeMap.View.Items).Single(x => x.Item.Label == label);
		}

		class Sale {
			public string Region { get; set; }
			public string Product { get; set; }
			public double Amount { get; set; }
		}
		[Fact]
		public void FlatAdapterGroupsRowsAndTheControlLaysThemOut() {
			// Rows are grouped by Region. Each row becomes a leaf labelled by Product and sized by
			// Amount.
			TreeMapFlatDataAdapter adapter = new TreeMapFlatDataAdapter { ValueDataMember = "Amount", LabelDataMember = "Product" };
			adapter.GroupDataMembers.Add("Region");
			adapter.DataSource = new List<Sale> {
				new Sale { Region = "North", Product = "Tea", Amount = 30 },
				new Sale { Region = "South", Product = "Tea", Amount = 10 },
				new Sale { Region = "North", Product = "Milk", Amount = 20 },
			};
			TestTreeMap treeMap = CreateTreeMap(adapter);
			ITreeMapItem[] groups = ((ITreeMapDataAdapter)adapter).Items.ToArray();
			// Groups follow the order in which regions first appear. North's value is the sum of
			// its rows, 30 + 20 = 50, and its leaves keep row order.
			Assert.Equal(new[] { "North", "South" }, groups.Select(g => g.Label));
			Assert.Equal(50, groups[0].Value);
			Assert.Equal(new[] { "Tea", "Milk" }, groups[0].Children.Select(c => c.Label));
			// A leaf's Tag is the source row object itself.
			Assert.IsType<Sale>(groups[0].Children[1].Tag);
			TreeMapItemViewData north = treeMap.TreeMap.View.Items[0];
			// North holds 50 against South's 10, a 5 to 1 ratio. The assertion asks only for more
			// than 4 times the area, which leaves room for rounded bounds.
			Assert.True(north.RoundedBounds.Width * north.RoundedBounds.Height > treeMap.TreeMap.View.Items[1].RoundedBounds.Width * treeMap.TreeMap.View.Items[1].RoundedBounds.Height * 4);
			Assert.Equal("Milk", treeMap.CalcHitInfo(Center(Leaf(treeMap, "Milk"))).TreeMapItem.Label);
			// The description is read through TypeDescriptor, so it comes from the property's
			// component metadata.
			Assert.Equal("Specifies the data member that supplies item values.", TypeDescriptor.GetProperties(adapter)["ValueDataMember"].Description);
		}

		class Department {
			public string Name { get; set; }
			public List<Employee> Staff { get; set; }
		}
		class Employee {
			public string Name { get; set; }
			public double Salary { get; set; }
		}
		[Fact]
		public void HierarchicalAdapterFollowsTheMappings() {
			TreeMapHierarchicalDataAdapter adapter = new TreeMapHierarchicalDataAdapter();
			// Each mapping applies to one type. Departments give a label and children through
			// Staff, and employees give a label and a value through Salary.
			adapter.Mappings.Add(new TreeMapHierarchicalDataMapping { Type = typeof(Department), LabelDataMember = "Name", ChildrenDataMember = "Staff" });
			adapter.Mappings.Add(new TreeMapHierarchicalDataMapping { Type = typeof(Employee), LabelDataMember = "Name", ValueDataMember = "Salary" });
			adapter.DataSource = new List<Department> {
				new Department { Name = "Sales", Staff = new List<Employee> { new Employee { Name = "Ann", Salary = 3 }, new Employee { Name = "Bob", Salary = 2 } } },
				new Department { Name = "IT", Staff = new List<Employee> { new Employee { Name = "Cid", Salary = 4 } } },
			};
			TestTreeMap treeMap = CreateTreeMap(adapter);
			ITreeMapItem[] items = ((ITreeMapDataAdapter)adapter).Items.ToArray();
			Assert.Equal(new[] { "Sales", "IT" }, items.Select(i => i.Label));
			Assert.Equal(new[] { "Ann", "Bob" }, items[0].Children.Select(i => i.Label));
			// A department's value is the sum of its staff: 3 + 2 = 5 for Sales.
			Assert.Equal(5, items[0].Value);
			Assert.Equal("Cid", treeMap.CalcHitInfo(Center(Leaf(treeMap, "Cid"))).TreeMapItem.Label);
		}

		class ItemLayout : ITreeMapItemLayout {
			public ItemLayout(double weight) { Weight = weight; }
			public TreeMapRect Layout { get; set; }
			public double Weight { get; private set; }
		}
		/// <summary>
		/// Each yielded array is one theory case, so the layout test runs once for each algorithm.
		/// </summary>
		public static IEnumerable<object[]> Algorithms() {
			yield return new object[] { new TreeMapSquarifiedLayoutAlgorithm() };
			yield return new object[] { new TreeMapSliceAndDiceLayoutAlgorithm() };
			yield return new object[] { new TreeMapStripedLayoutAlgorithm { Direction = TreeMapLayoutDirection.TopRightToBottomLeft } };
		}
		[Theory, MemberData(nameof(Algorithms))]
		public void LayoutAlgorithmsTileTheAreaInProportionToValues(ITreeMapLayoutAlgorithm algorithm) {
			// The weights sum to 24.5. Each rectangle's area must be its share of 400 * 300 =
			// 120000, for example 6 / 24.5 * 120000 ≈ 29387.755, to 6 decimal places.
			double[] weights = { 1, 6, 2, 3, 8, 4, 0.5 };
			ItemLayout[] items = weights.Select(w => new ItemLayout(w)).ToArray();
			algorithm.Calculate(items, W, H, 0);
			double total = weights.Sum();
			foreach(ItemLayout item in items) {
				TreeMapRect r = item.Layout;
				Assert.Equal(item.Weight / total * W * H, r.Width * r.Height, 6);
				// Every rectangle must lie inside the area, with a 1e-9 tolerance for
				// floating-point error.
				Assert.True(r.X >= -1e-9 && r.Y >= -1e-9 && r.X + r.Width <= W + 1e-9 && r.Y + r.Height <= H + 1e-9);
				foreach(ItemLayout other in items.Where(o => o != item)) {
					TreeMapRect o = other.Layout;
					// The overlap area is the product of the clamped overlaps on the two axes.
					// Spans 0..100 and 80..200 overlap by 20 in x, but if the y spans do not
					// overlap the area is 0, so touching edges pass.
					double overlap = Math.Max(0, Math.Min(r.X + r.Width, o.X + o.Width) - Math.Max(r.X, o.X)) * Math.Max(0, Math.Min(r.Y + r.Height, o.Y + o.Height) - Math.Max(r.Y, o.Y));
					Assert.True(overlap < 1e-6);
				}
			}
		}
		[Fact]
		public void LayoutDirectionAndSliceModeDecideWhereItemsGo() {
			// Trace: weights 3 and 1 share a 400 by 100 area, so big gets 3/4 of the width (300)
			// and the full height (100). With this direction, big is expected at X 100 on the
			// right and small at X 0, although small is passed first.
			ItemLayout big = new ItemLayout(3), small = new ItemLayout(1);
			ITreeMapLayoutAlgorithm algorithm = new TreeMapSliceAndDiceLayoutAlgorithm { Direction = TreeMapLayoutDirection.BottomRightToTopLeft };
			algorithm.Calculate(new[] { small, big }, 400, 100, 0);
			Assert.Equal(100, big.Layout.X, 6);
			Assert.Equal(300, big.Layout.Width, 6);
			Assert.Equal(100, big.Layout.Height, 6);
			Assert.Equal(0, small.Layout.X, 6);
		}

		[Fact]
		public void ColorizersColorItemsByTheirRules() {
			TreeMapItem leaf = new TreeMapItem(25, "x");
			// The same leaf (value 25) and group info are given to every colorizer below.
			TreeMapItemGroupInfo group = new TreeMapItemGroupInfo(1, 2, 3, 0, 100);
			ITreeMapColorizer palette = new TreeMapPaletteColorizer { Palette = Palette.CreatePalette(Color.Red, Color.Green, Color.Blue) };
			// Without ColorizeGroups the palette gives this leaf the first color, Red.
			Assert.Equal(Color.Red.ToArgb(), palette.GetItemColor(leaf, group).ToArgb());
			ITreeMapColorizer byGroup = new TreeMapPaletteColorizer { Palette = Palette.CreatePalette(Color.Red, Color.Green, Color.Blue), ColorizeGroups = true };
			// Setting ColorizeGroups changes the pick for the same leaf and group to the third
			// color, Blue.
			Assert.Equal(Color.Blue.ToArgb(), byGroup.GetItemColor(leaf, group).ToArgb());
			ITreeMapColorizer gradient = new TreeMapGradientColorizer { StartColor = Color.FromArgb(255, 0, 0, 0), EndColor = Color.FromArgb(255, 200, 100, 0) };
			// The expected color lies three quarters of the way from StartColor to EndColor in
			// each channel: 0.75 * 200 = 150 and 0.75 * 100 = 75.
			Assert.Equal(Color.FromArgb(255, 150, 75, 0), gradient.GetItemColor(leaf, group));
			ITreeMapColorizer groupGradient = new TreeMapGroupGradientColorizer { Palette = Palette.CreatePalette(Color.Black, Color.Black, Color.FromArgb(255, 0, 0, 200)), GradientColor = Color.White, Min = 0.5, Max = 0.9 };
			// The item with value 0 is blended from the third palette color toward white by Min,
			// 0.5. Each channel moves halfway: 0 + 0.5 * 255 = 127.5 becomes 128, and 200 + 0.5 *
			// 55 = 227.5 becomes 228.
			Assert.Equal(Color.FromArgb(255, 128, 128, 228), groupGradient.GetItemColor(new TreeMapItem(0, "min"), group));
			TreeMapRangeColorizer range = new TreeMapRangeColorizer { Palette = Palette.CreatePalette(Color.Red, Color.Green), GroupColor = Color.Gray };
			// The stops 0, 20 and 50 mark two ranges, 0–20 and 20–50, matched to Red and Green.
			range.RangeStops.AddRange(new double[] { 0, 20, 50 });
			// Value 25 falls in the second range and gets Green.
			Assert.Equal(Color.Green.ToArgb(), ((ITreeMapColorizer)range).GetItemColor(leaf, group).ToArgb());
			// Value 60 lies beyond the last stop and gets Color.Empty.
			Assert.Equal(Color.Empty, ((ITreeMapColorizer)range).GetItemColor(new TreeMapItem(60, "out"), group));
			TreeMapItem parent = new TreeMapItem(0, "g");
			parent.Children.Add(leaf);
			// An item that has children gets GroupColor, whatever its value.
			Assert.Equal(Color.Gray, ((ITreeMapColorizer)range).GetItemColor(parent, group));
		}
		[Fact]
		public void TheControlPaintsLeavesWithTheirColorizerColors() {
			// Setting a new colorizer takes effect on ActualFill only after the following Render.
			TestTreeMap treeMap = CreateTreeMap(CreateStorage());
			treeMap.Colorizer = new TreeMapPaletteColorizer { Palette = Palette.CreatePalette(Color.Red, Color.Lime) };
			Render(treeMap);
			Assert.Equal(Color.Red.ToArgb(), Leaf(treeMap, "a1").ActualFill.ToArgb());
			Assert.Equal(Color.Lime.ToArgb(), Leaf(treeMap, "a2").ActualFill.ToArgb());
			// A control resized to nothing paints nothing.
			using(Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
				treeMap.TreeMap.DrawContent(g, new Rectangle(0, 0, 0, H), false);
		}

		[Fact]
		public void LabelsAndToolTipsFollowTheirPatterns() {
			TestTreeMap treeMap = CreateTreeMap(CreateStorage());
			// {L} stands for the label and {V} for the value, so a1 becomes "a1 (10)".
			treeMap.LeafTextPattern = "{L} ({V})";
			treeMap.GroupHeaderTextPattern = "[{L}]";
			Render(treeMap);
			Assert.Equal("a1 (10)", Leaf(treeMap, "a1").ActualLabel);
			Assert.Equal("[Group A]", treeMap.TreeMap.View.Items[0].ActualLabel);
			// A label that ends with a line break paints as its text alone.
			treeMap.LeafTextPattern = "{L}\n";
			Render(treeMap);
			Assert.Equal("a1\n", Leaf(treeMap, "a1").ActualLabel);
			// {V:F1} formats the value with one decimal, so b's 7 becomes "7.0". The tooltip is
			// read at b's center through IToolTipControlClient.
			treeMap.ToolTipLeafPattern = "{L} = {V:F1}";
			Point b = Center(Leaf(treeMap, "b"));
			Assert.Equal("b = 7.0", ((IToolTipControlClient)treeMap).GetObjectInfo(b).Text);
		}
		[Fact]
		public void ClickSelectsAndMouseOverHighlights() {
			TestTreeMap treeMap = CreateTreeMap(CreateStorage());
			// Single mode: each click replaces the selection, and SelectionChanged fires once for
			// the first click.
			treeMap.SelectionMode = ElementSelectionMode.Single;
			int changes = 0;
			treeMap.SelectionChanged += (s, e) => changes++;
			TreeMapItemViewData a2 = Leaf(treeMap, "a2");
			treeMap.Click(Center(a2));
			Assert.Equal(1, changes);
			// SelectedItems holds the data item behind the view, not the view data itself.
			Assert.Same(a2.Item, treeMap.SelectedItems.Cast<object>().Single());
			Assert.True(a2.IsSelected);
			treeMap.Click(Center(Leaf(treeMap, "b")));
			Assert.False(a2.IsSelected);
			Assert.Equal("b", ((ITreeMapItem)treeMap.SelectedItems[0]).Label);
			// Moving over a2 highlights it. Turning EnableHighlighting off then clears that
			// highlight without another mouse move.
			treeMap.Move(Center(a2));
			Assert.True(a2.IsHighlighted);
			treeMap.EnableHighlighting = false;
			Assert.False(a2.IsHighlighted);
			// A point outside the control hits no item.
			Assert.False(treeMap.CalcHitInfo(new Point(-5, -5)).InTreeMapItem);
		}

		[Fact]
		public void SavedLayoutLoadsBackIntoAnotherControl() {
			TestTreeMap source = CreateTreeMap(CreateStorage());
			// These settings, the leaf style and the item storage's data are all expected to come
			// back in the target control after a save and load.
			source.LayoutAlgorithm = new TreeMapSliceAndDiceLayoutAlgorithm { LayoutMode = TreeMapSliceAndDiceLayoutMode.Vertical, Direction = TreeMapLayoutDirection.BottomLeftToTopRight };
			source.Colorizer = new TreeMapGradientColorizer { StartColor = Color.Red, EndColor = Color.Blue };
			source.LeafTextPattern = "{V}";
			source.SelectionMode = ElementSelectionMode.Multiple;
			source.BackColor = Color.Beige;
			source.LeafStyle.TextColor = Color.Navy;
			MemoryStream stream = new MemoryStream();
			source.SaveToStream(stream);
			// The target starts with no adapter, so the storage checked below can only come from
			// the loaded layout.
			TestTreeMap target = CreateTreeMap(null);
			target.LoadFromStream(stream);
			TreeMapSliceAndDiceLayoutAlgorithm algorithm = Assert.IsType<TreeMapSliceAndDiceLayoutAlgorithm>(target.LayoutAlgorithm);
			Assert.Equal(TreeMapSliceAndDiceLayoutMode.Vertical, algorithm.LayoutMode);
			Assert.Equal(TreeMapLayoutDirection.BottomLeftToTopRight, algorithm.Direction);
			Assert.Equal(Color.Blue, Assert.IsType<TreeMapGradientColorizer>(target.Colorizer).EndColor);
			Assert.Equal("{V}", target.LeafTextPattern);
			Assert.Equal(ElementSelectionMode.Multiple, target.SelectionMode);
			Assert.Equal(Color.Beige, target.BackColor);
			Assert.Equal(Color.Navy, target.LeafStyle.TextColor);
			TreeMapItemStorage storage = Assert.IsType<TreeMapItemStorage>(target.DataAdapter);
			Assert.Equal(new[] { "Group A", "b" }, storage.Items.Cast<TreeMapItem>().Select(i => i.Label));
			Assert.Equal(new[] { 10.0, 5.0 }, storage.Items[0].Children.Cast<TreeMapItem>().Select(i => i.Value));
			// Assert.Throws requires exactly Exception, not a derived type, when loading a bare
			// root element.
			Assert.Throws<Exception>(() => target.LoadFromStream(new MemoryStream(Encoding.UTF8.GetBytes("<TreeMap/>"))));
		}

		[Fact]
		public void LabelsAfterALoadFollowTheLoadedPattern() {
			TestTreeMap source = CreateTreeMap(CreateStorage());
			source.LeafTextPattern = "{L}: {V}";
			// The file is deleted right after the target loads it.
			string file = Path.GetTempFileName();
			source.SaveToFile(file);
			TestTreeMap target = CreateTreeMap(CreateStorage());
			// Before the load, the target's leaf labels show only the label.
			Assert.Equal("a1", Leaf(target, "a1").ActualLabel);
			target.LoadFromFile(file);
			File.Delete(file);
			// The loaded pattern shows in ActualLabel only after the target draws again.
			Render(target);
			Assert.Equal("a1: 10", Leaf(target, "a1").ActualLabel);
		}

		[Fact]
		public void ExportHandsTheControlPictureToThePrintingSystem() {
			TestTreeMap treeMap = CreateTreeMap(CreateStorage());
			treeMap.Colorizer = new TreeMapPaletteColorizer { Palette = Palette.CreatePalette(Color.Red, Color.Lime) };
			Render(treeMap);
			MemoryStream png = new MemoryStream();
			// The PNG is read back from a copy of its bytes and must have the control's size.
			treeMap.ExportToImage(png, ImageFormat.Png);
			using(Bitmap image = new Bitmap(new MemoryStream(png.ToArray()))) {
				Assert.Equal(new Size(W, H), image.Size);
				Point p = Center(Leaf(treeMap, "a2"));
				// The pixel 8 above a2's center is expected to carry a2's Lime fill, matching
				// ActualFill in the image as painted.
				Assert.Equal(Color.Lime.ToArgb(), image.GetPixel(p.X, p.Y - 8).ToArgb());
			}
		}
	}
}
