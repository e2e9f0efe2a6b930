// Plain stand-in for the vendor's DevExpress.XtraCharts.Native types that 003 uses: members written from their callers.
namespace DevExpress.XtraCharts.Native {
	public partial class Chart {
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial interface IChartContainer {
		DevExpress.XtraCharts.Native.IChartContainerDataProvider DataProvider { get; }
		DevExpress.XtraCharts.Native.IChartContainerRenderProvider RenderProvider { get; }
		void LockChangeService();
		void UnlockChangeService();
		void Changed();
		DevExpress.XtraCharts.Native.Chart Chart { get; }
		DevExpress.XtraCharts.Native.ChartContainerType ControlType { get; }
		System.IServiceProvider ServiceProvider { get; }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial interface ILegendItem {
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class ChartAppearance {
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class PaletteRepository {
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial interface IOwnedElement {
		DevExpress.XtraCharts.Native.IOwnedElement Owner { get; }
		DevExpress.XtraCharts.Native.IChartContainer ChartContainer { get; }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class DataContainer : DevExpress.XtraCharts.Native.IOwnedElement {
		public string DataMember { get; set; }
		public object ActualDataSource { get; set; }
		public string SeriesDataMember { get; set; }
		public System.Collections.Generic.IEnumerable<DevExpress.XtraCharts.Series> Series { get; set; }
		public DevExpress.XtraCharts.Native.IOwnedElement Owner { get; internal set; }
		public DevExpress.XtraCharts.Native.IChartContainer ChartContainer { get { return Owner == null ? null : Owner.ChartContainer; } }
		DevExpress.XtraCharts.SeriesBase _seriesTemplate;
		public DevExpress.XtraCharts.SeriesBase SeriesTemplate {
			get {
				if (_seriesTemplate == null) {
					_seriesTemplate = new DevExpress.XtraCharts.SeriesBase { Owner = this };
					_seriesTemplate.ChangeView(DevExpress.XtraCharts.ViewType.Bar);
				}
				return _seriesTemplate;
			}
			set { _seriesTemplate = value; }
		}
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class MathUtils {
		public static int Ceiling(float arg0) { return (int)System.Math.Ceiling(arg0); }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class PaletteUtils {
		/// <summary>
		/// Both overloads always return null in this stub and draw nothing, whereas the library
		/// builds a preview image of the palette for editors.
		/// </summary>
		public static System.Drawing.Image CreateEditorImage(object arg0, int arg1) { return default(System.Drawing.Image); }
		public static System.Drawing.Image CreateEditorImage(DevExpress.XtraCharts.Palette arg0, int arg1) { return default(System.Drawing.Image); }
	}
}
namespace DevExpress.XtraCharts.Native {
	public enum ImageResourcesUtils {
		DesignerImagePath
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class ChartDesignHelper {
		public static void SelectObject(DevExpress.XtraCharts.Native.Chart arg0, object arg1) {
			System.IServiceProvider provider = arg0 == null || arg0.Container == null ? null : arg0.Container.ServiceProvider;
			System.ComponentModel.Design.ISelectionService selection = provider == null ? null : (System.ComponentModel.Design.ISelectionService)provider.GetService(typeof(System.ComponentModel.Design.ISelectionService));
			if (selection != null && arg1 != null)
				selection.SetSelectedComponents(new[] { arg1 });
		}
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class StringResourcesUtils {
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class SeriesViewFactory {
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class CommonUtils {
		public static void CopySettings(DevExpress.XtraCharts.SeriesViewBase arg0, DevExpress.XtraCharts.SeriesViewBase arg1) { arg0.Assign(arg1); }
		/// <summary>
		/// Does nothing in this stub, so the legend is added to no collection; the library adds it
		/// to the given collection without raising a change notification.
		/// </summary>
		public static void AddWithoutChanged(object arg0, DevExpress.XtraCharts.Legend arg1) { }
		public static DevExpress.XtraCharts.Native.IChartContainer FindChartContainer(DevExpress.XtraCharts.Series arg0) { return ((IOwnedElement)arg0).ChartContainer; }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class SeriesDataBindingUtils {
		/// <summary>
		/// All three lookups return null in this stub, whereas the library resolves the data source
		/// and data member that the series is bound to.
		/// </summary>
		public static object GetDataSource(DevExpress.XtraCharts.Series arg0) { return default(object); }
		public static string GetDataMember(DevExpress.XtraCharts.Series arg0) { return default(string); }
		public static object GetDataSource(object arg0) { return default(object); }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class ValueScaleTypes {
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial interface IXYDiagram2D {
		DevExpress.XtraCharts.Axis2D AxisX { get; }
		DevExpress.XtraCharts.Axis2D AxisY { get; }
		System.Collections.Generic.IEnumerable<DevExpress.XtraCharts.Axis2D> SecondaryAxesX { get; }
		System.Collections.Generic.IEnumerable<DevExpress.XtraCharts.Axis2D> SecondaryAxesY { get; }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class TextMeasurer : System.IDisposable {
		public System.Drawing.SizeF MeasureString(string arg0, System.Drawing.Font arg1) { return System.Windows.Forms.TextRenderer.MeasureText(arg0, arg1); }
		public void Dispose() { }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class TypeConverterHelper {
	}
}
namespace DevExpress.XtraCharts.Native {
	public enum ChartContainerType {
		WebControl,
		WinControl
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial interface IDockTarget {
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial class AnnotationHelper {
		/// <summary>
		/// Always null in this stub; the library returns the dock target's name.
		/// </summary>
		public static object GetDockTargetName(DevExpress.XtraCharts.Native.IDockTarget arg0) { return default(object); }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial interface IChartContainerRenderProvider {
		DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; }
	}
}
namespace DevExpress.XtraCharts.Native {
	public partial interface IChartContainerDataProvider {
		DevExpress.Data.Browsing.DataContext DataContext { get; }
	}
}
