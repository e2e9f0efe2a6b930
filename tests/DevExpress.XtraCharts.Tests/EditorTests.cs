/*
 * Tests design-time type editors through a fake editor service. EditorService returns itself as
 * IWindowsFormsEditorService and hands the editor's dialog form or drop-down control to delegates
 * set by each test. Those delegates fill in the UI the way a user would, and the test then checks
 * the value the editor returns. The same object also serves as the ITypeDescriptorContext, whose
 * Instance is the object that owns the edited value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.XtraCharts.Design;
using Xunit;

namespace DevExpress.XtraCharts.Tests {
	public class EditorTests {
		/// <summary>
		/// Each test sets only the delegate its editor uses: OnDialog for modal editors, OnDropDown
		/// for drop-down editors.
		/// </summary>
		class EditorService : IWindowsFormsEditorService, IServiceProvider, ITypeDescriptorContext {
			public Func<Form, DialogResult> OnDialog;
			public Action<Control> OnDropDown;
			/// <summary>
			/// The service answers only for IWindowsFormsEditorService and returns null for any
			/// other service type.
			/// </summary>
			public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }
			public DialogResult ShowDialog(Form dialog) { return OnDialog(dialog); }
			public void DropDownControl(Control control) { OnDropDown(control); }
			public void CloseDropDown() { }
			/// <summary>
			/// Container and PropertyDescriptor are null, and OnComponentChanging returns true, so
			/// editors are allowed to apply changes.
			/// </summary>
			public IContainer Container { get { return null; } }
			public object Instance { get; set; }
			public PropertyDescriptor PropertyDescriptor { get { return null; } }
			public void OnComponentChanged() { }
			public bool OnComponentChanging() { return true; }
		}
		/// <summary>
		/// Searches depth-first: each child is checked before its own children, and the first match
		/// is returned. Returns null when nothing in the tree matches.
		/// </summary>
		static T Find<T>(Control parent, Func<T, bool> match) where T : Control {
			foreach (Control control in parent.Controls) {
				T found = control as T;
				if (found != null && match(found))
					return found;
				found = Find(control, match);
				if (found != null)
					return found;
			}
			return null;
		}
		[Fact]
		public void ModalEditorReturnsEditedLines() {
			EditorService service = new EditorService();
			// The multiline text box holds one entry per line, so its "East" is replaced by two
			// lines separated by CRLF, and the editor returns them as an array.
			service.OnDialog = form => { Find<TextBox>(form, box => box.Multiline).Text = "North\r\nSouth"; return DialogResult.OK; };
			object value = new StringCollectionEditor().EditValue(service, service, new[] { "East" });
			Assert.Equal(new[] { "North", "South" }, (string[])value);
		}
		[Fact]
		public void CollectionEditorAddsItem() {
			ChartControl chart = new ChartControl();
			chart.Series.Add(new Series("Sales", ViewType.Bar));
			XYDiagram diagram = (XYDiagram)chart.Diagram;
			EditorService service = new EditorService { Instance = diagram };
			// The form is shown first because Button.PerformClick only raises Click on a button
			// that can be selected, which needs a visible form.
			service.OnDialog = form => { form.Show(); Find<Button>(form, button => button.Text == "Add").PerformClick(); form.Close(); return DialogResult.OK; };
			object value = new XYDiagramPaneCollectionEditor().EditValue(service, service, diagram.Panes);
			// The collection editor edits the panes in place and returns the same collection,
			// which goes from no panes to one.
			Assert.Same(diagram.Panes, value);
			Assert.Equal(1, diagram.Panes.Count);
		}
		[Fact]
		public void SeriesViewEditorChangesViewOfChartSeries() {
			ChartControl chart = new ChartControl();
			Series series = new Series("Sales", ViewType.Bar);
			chart.Series.Add(series);
			EditorService service = new EditorService { Instance = series };
			// The dialog is a ViewTypesForm. Choosing Line makes the editor return a new view of
			// that type for the series given as Instance.
			service.OnDialog = form => { ((ViewTypesForm)form).EditValue = ViewType.Line; return DialogResult.OK; };
			object value = new SeriesViewEditor().EditValue(service, service, series.View);
			Assert.IsType<LineSeriesView>(value);
		}
		[Fact]
		public void DropDownEditorReturnsPickedDate() {
			EditorService service = new EditorService();
			DateTime picked = new DateTime(2024, 5, 6);
			// The drop-down control is a MonthCalendar. The editor returns the date picked there
			// instead of the value passed in.
			service.OnDropDown = control => ((MonthCalendar)control).SetDate(picked);
			object value = new DateEditor().EditValue(service, service, new DateTime(2024, 1, 1));
			Assert.Equal(picked, value);
		}
	}
}
