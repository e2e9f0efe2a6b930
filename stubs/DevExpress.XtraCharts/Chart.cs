// Plain stand-in for the charts model's chart core: the chart and its element collections, really held and changed.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraCharts.Native;
namespace DevExpress.XtraCharts.Native {
	public partial class Chart : IOwnedElement {
		readonly IChartContainer container;
		IOwnedElement IOwnedElement.Owner { get { return null; } }
		IChartContainer IOwnedElement.ChartContainer { get { return container; } }
		readonly SeriesCollection series;
		readonly ChartTitleCollection titles;
		readonly LegendCollection legends;
		readonly AnnotationRepository annotationRepository;
		readonly DataContainer dataContainer;
		Diagram diagram;
		Legend legend;
		public Chart(IChartContainer container) {
			this.container = container;
			series = new SeriesCollection { Owner = this, ChartContainer = container };
			titles = new ChartTitleCollection { Owner = this, ChartContainer = container };
			legends = new LegendCollection { Owner = this, ChartContainer = container };
			annotationRepository = new AnnotationRepository { Owner = this, ChartContainer = container };
			dataContainer = new DataContainer { Owner = this };
			legend = new Legend("Default Legend");
			series.CollectionChanged += (s, e) => OnSeriesChanged();
			titles.CollectionChanged += (s, e) => RaiseControlChanged();
		}
		public IChartContainer Container { get { return container; } }
		public SeriesCollection Series { get { return series; } }
		public ChartTitleCollection Titles { get { return titles; } }
		public LegendCollection Legends { get { return legends; } }
		public AnnotationRepository AnnotationRepository { get { return annotationRepository; } }
		public DataContainer DataContainer { get { return dataContainer; } }
		public Legend Legend { get { return legend; } set { legend = value; } }
		public Diagram Diagram {
			get { return diagram; }
			set {
				diagram = value;
				if (diagram != null)
					diagram.Owner = this;
			}
		}
		public event EventHandler Changed;
		void OnSeriesChanged() {
			if (diagram == null && series.Count > 0) {
				Series first = (Series)series[0];
				string view = first.View == null ? string.Empty : first.View.GetType().Name;
				// Unlike DevExpress, which creates the diagram type that the first series' view
				// needs (such as RadarDiagram, PolarDiagram, GanttDiagram or SimpleDiagram3D),
				// this stub chooses only between two. Views whose type names contain Pie, Doughnut
				// or Funnel, 3D ones included, get a SimpleDiagram. Every other view, and a
				// missing one, gets an XYDiagram.
				diagram = view.Contains("Pie") || view.Contains("Doughnut") || view.Contains("Funnel") ? (Diagram)new SimpleDiagram() : new XYDiagram();
				diagram.Owner = this;
			}
			RaiseControlChanged();
		}
		public void RaiseControlChanging() {
		}
		public void RaiseControlChanged() {
			if (Changed != null)
				Changed(this, EventArgs.Empty);
			if (container != null)
				container.Changed();
		}
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartCollectionBase {
		IChartContainer chartContainer;
		public IChartContainer ChartContainer {
			get {
				IOwnedElement owner = Owner as IOwnedElement;
				return chartContainer ?? (owner == null ? null : owner.ChartContainer);
			}
			set { chartContainer = value; }
		}
	}
	public partial class SeriesCollection : ChartCollectionBase {
		public new Series this[int index] { get { return (Series)base[index]; } }
		protected override void OnChanged() {
			foreach (Series item in this)
				item.Owner = this;
			base.OnChanged();
		}
		public string GenerateName() {
			for (int i = 1; ; i++) {
				string name = "Series " + i;
				bool used = false;
				foreach (Series item in this)
					used |= item.Name == name;
				if (!used)
					return name;
			}
		}
	}
	public partial class LegendCollection : ChartCollectionBase {
		public string GenerateName() {
			return "Legend " + (Count + 1);
		}
		public Legend[] ToArray() {
			Legend[] result = new Legend[Count];
			for (int i = 0; i < Count; i++)
				result[i] = (Legend)this[i];
			return result;
		}
	}
	public partial class Legend {
		public Legend() { }
		public Legend(string name) { Name = name; }
		public string Name { get; set; }
	}
	public partial class Series : SeriesBase {
		readonly SeriesPointCollection points;
		public Series() : this(null, ViewType.Bar) { }
		public Series(string name, ViewType viewType) {
			Name = name;
			points = new SeriesPointCollection { Owner = this };
			ChangeView(viewType);
		}
		public string Name { get; set; }
		public SeriesPointCollection Points { get { return points; } }
		public override string ToString() { return Name; }
	}
	public partial class SeriesBase : IOwnedElement {
		readonly ValueDataMemberCollection valueDataMembers = new ValueDataMemberCollection();
		SeriesViewBase view;
		public IOwnedElement Owner { get; internal set; }
		IChartContainer IOwnedElement.ChartContainer { get { return Owner == null ? null : Owner.ChartContainer; } }
		public SeriesViewBase View {
			get { return view; }
			set {
				view = value;
				if (view != null)
					view.Owner = this;
			}
		}
		public ValueDataMemberCollection ValueDataMembers { get { return valueDataMembers; } }
		public void ChangeView(ViewType viewType) {
			View = SeriesViewFactory.CreateInstance(viewType);
		}
	}
	public partial class ValueDataMemberCollection {
		readonly List<string> members = new List<string> { string.Empty, string.Empty, string.Empty, string.Empty };
		public int Count { get { return members.Count; } }
		public string this[int index] { get { return members[index]; } set { members[index] = value ?? string.Empty; } }
	}
	public partial class SeriesPointCollection : ChartCollectionBase {
		public new SeriesPoint this[int index] { get { return (SeriesPoint)base[index]; } }
		protected override void OnChanged() {
			foreach (SeriesPoint item in this)
				item.Owner = this;
			base.OnChanged();
		}
	}
	public partial class SeriesPoint : IOwnedElement {
		public IOwnedElement Owner { get; internal set; }
		public IChartContainer ChartContainer { get { return Owner == null ? null : Owner.ChartContainer; } }
		public SeriesPoint() { }
		public SeriesPoint(object argument, params double[] values) {
			Argument = Convert.ToString(argument);
			Values = values;
		}
		public string Argument { get; set; }
		public double[] Values { get; set; }
		public DateTime[] DateTimeValues { get; set; }
		public override string ToString() {
			return Values == null || Values.Length == 0 ? Argument : Argument + ": " + string.Join(", ", Values);
		}
	}
}
namespace DevExpress.XtraCharts.Native {
	public static partial class SeriesViewFactory {
		public static SeriesViewBase CreateInstance(ViewType viewType) {
			Type type = GetType(viewType);
			return type == null ? null : (SeriesViewBase)Activator.CreateInstance(type);
		}
		public static Type GetType(ViewType viewType) {
			// The type name is the enum name followed by SeriesView. In DevExpress, ViewType.Bar
			// creates a SideBySideBarSeriesView, which this pattern does not produce. Any name
			// with no matching type here leaves the series with a null view.
			return typeof(Series).Assembly.GetType("DevExpress.XtraCharts." + viewType + "SeriesView");
		}
		public static ViewType GetViewType(SeriesViewBase view) {
			foreach (ViewType viewType in Enum.GetValues(typeof(ViewType)))
				if (view != null && GetType(viewType) == view.GetType())
					return viewType;
			return ViewType.Bar;
		}
	}
}
namespace DevExpress.XtraCharts {
	public partial class LegendCollection : System.Collections.Generic.IEnumerable<Legend> {
		System.Collections.Generic.IEnumerator<Legend> System.Collections.Generic.IEnumerable<Legend>.GetEnumerator() {
			foreach (Legend legend in this)
				yield return legend;
		}
	}
	public partial class DataFilterCollection {
		public new DataFilter this[int index] { get { return (DataFilter)base[index]; } }
	}
}
namespace DevExpress.XtraCharts.Native {
	public static partial class StringResourcesUtils {
		public static ViewType GetStringId(SeriesViewBase view) {
			return SeriesViewFactory.GetViewType(view);
		}
	}
}
