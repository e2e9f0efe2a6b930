/*
 * Supplies the chart designer's user-interface strings, keyed by ChartDesignerStringId.
 * ChartDesignerLocalizer holds the built-in English texts. Its static constructor installs a
 * provider whose default localizer is ChartDesignerResLocalizer, which reads strings from an
 * embedded resource file. Callers go through the static GetString, which asks whichever localizer
 * is currently Active. GetDefaultString returns the invariant text whether or not the Active
 * localizer is resource based.
 */
using System;
using System.Resources;
using DevExpress.Utils.Localization;
using DevExpress.Utils.Localization.Internal;

namespace DevExpress.XtraCharts.Designer.Localization {
	#region ChartDesignerResLocalizer
	/// <summary>
	/// Resource-based localizer. The ChartDesignerLocalizer handed to the base constructor supplies
	/// the built-in strings.
	/// </summary>
	public class ChartDesignerResLocalizer : XtraResXLocalizer<ChartDesignerStringId> {
		public ChartDesignerResLocalizer()
			: base(new ChartDesignerLocalizer()) {
		}
		protected override ResourceManager CreateResourceManagerCore() {
			// The base name must equal the manifest name of the embedded resource in this class's
			// assembly, otherwise the ResourceManager finds no strings under it.
			return new ResourceManager("DevExpress.XtraCharts.Wizard.ChartDesigner.Localization.LocalizationRes", typeof(ChartDesignerResLocalizer).Assembly);
		}
	}
	#endregion
    #region ChartDesignerLocalizer
	/// <summary>
	/// Holds the hard-coded English strings and the static entry points that the designer uses to
	/// look up text.
	/// </summary>
	public class ChartDesignerLocalizer : XtraLocalizer<ChartDesignerStringId> {
		/// <summary>
		/// Reads and writes the shared static XtraLocalizer&lt;ChartDesignerStringId&gt;.Active, so
		/// assigning a localizer here changes the lookups made through GetString.
		/// </summary>
		public static XtraLocalizer<ChartDesignerStringId> Active { get { return XtraLocalizer<ChartDesignerStringId>.Active; } set { XtraLocalizer<ChartDesignerStringId>.Active = value; } }
		/// <summary>
		/// Runs once, before the first use of this class's static members, so a default provider is
		/// registered before GetString or Active is reached.
		/// </summary>
		static ChartDesignerLocalizer() {
			DefaultActiveLocalizerProvider<ChartDesignerStringId> provider = new DefaultActiveLocalizerProvider<ChartDesignerStringId>(CreateDefaultLocalizer());
			XtraLocalizer<ChartDesignerStringId>.SetActiveLocalizerProvider(provider);
		}
		/// <summary>
		/// Returns a new resource-based localizer on each call; GetDefaultString relies on this
		/// return type for its cast.
		/// </summary>
		public static XtraLocalizer<ChartDesignerStringId> CreateDefaultLocalizer() {
			return new ChartDesignerResLocalizer();
		}
		
		public static string GetString(ChartDesignerStringId id) {
		   // Goes through Active on every call, so replacing the Active localizer takes effect on
		   // the next lookup.
		   return Active.GetLocalizedString(id);
		}
		
		public static string GetDefaultString(ChartDesignerStringId id) {
			// If Active was replaced by a plain ChartDesignerLocalizer, this as-cast yields null
			// and the else branch builds a fresh resource localizer instead.
			XtraResXLocalizer<ChartDesignerStringId> locXtra  = Active as XtraResXLocalizer<ChartDesignerStringId>;
			if(locXtra != null) {
				return locXtra.GetInvariantString(id);
			}
			else
				return ((ChartDesignerResLocalizer)CreateDefaultLocalizer()).GetInvariantString(id);
		}
		/// <summary>
		/// Each AddString call pairs one id with its English text. Different ids may share a text;
		/// for example, both title collections map to "Titles" and two ids map to "None".
		/// </summary>
		protected override void PopulateStringTable() {
			AddString(ChartDesignerStringId.AddSeriesGallery_BarSeriesGroup, "Bar Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_BarSeries3DGroup, "Bar Series 3D");
			AddString(ChartDesignerStringId.AddSeriesGallery_PointAndBubbleSeriesGroup, "Point And Bubble Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_LineSeriesGroup, "Line Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_LineSeries3DGroup, "Line Series 3D");
			AddString(ChartDesignerStringId.AddSeriesGallery_AreaSeriesGroup, "Area Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_AreaSeries3DGroup, "Area Series 3D");
			AddString(ChartDesignerStringId.AddSeriesGallery_RangeSeriesGroup, "Range Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_PieAndDoughnutSeriesGroup, "Pie and Doughnut Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_FunnelSeriesGroup, "Funnel Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_RadarSeriesGroup, "Radar Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_PolarSeriesGroup, "Polar Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_FinancialSeriesGroup, "Financial Series");
			AddString(ChartDesignerStringId.AddSeriesGallery_GanttSeriesGroup, "Gantt Series");
			AddString(ChartDesignerStringId.CollectionEditor_ImpossibleToCreateInstanceMessage, "Impossible to create instance.");
			AddString(ChartDesignerStringId.UITypeEditor_NoneItem, "None");
			AddString(ChartDesignerStringId.ChartDataControl_SelectedDataMemberNone, "None");
			AddString(ChartDesignerStringId.ChartDataControl_LargeDataCaption, "Warning");
			// The embedded \r\n puts the question on its own line in the message box.
			AddString(ChartDesignerStringId.ChartDataControl_LargeDataText, "The DataSet contains a large amount of data. If a data member is specified, a long process of series initialization will be started.\r\nDo you want to continue?");
			AddString(ChartDesignerStringId.DesignerFormBase_OnCloseMsgBoxText, "Do you want to save the changes?");
			AddString(ChartDesignerStringId.DesignerFormBase_OnCloseMsgBoxCaption, "Close chart designer");
			AddString(ChartDesignerStringId.Tree_Chart, "Chart");
			AddString(ChartDesignerStringId.Tree_SimpleDiagram3D, "3D Simple Diagram");
			AddString(ChartDesignerStringId.Tree_FunnelDiagram3D, "3D Funnel Diagram");
			AddString(ChartDesignerStringId.Tree_XYDiagram3D, "3D XY-Diagram");
			AddString(ChartDesignerStringId.Tree_XYDiagram, "XY-Diagram");
			AddString(ChartDesignerStringId.Tree_GanttDiagram, "Gantt Diagram");
			AddString(ChartDesignerStringId.Tree_RadarDiagram, "Radar Diagram");
			AddString(ChartDesignerStringId.Tree_PolarDiagram, "Polar Diagram");
			AddString(ChartDesignerStringId.Tree_SimpleDiagram, "Simple Diagram");
			AddString(ChartDesignerStringId.Tree_SwiftPlotDiagram, "Swift Plot Diagram");
			AddString(ChartDesignerStringId.Tree_Legend, "Legend");
			AddString(ChartDesignerStringId.Tree_ChartTitleCollection, "Titles");
			AddString(ChartDesignerStringId.Tree_SeriesTitleCollection, "Titles");
			AddString(ChartDesignerStringId.Tree_AdditionalLegendCollection, "Additional Legends");
			AddString(ChartDesignerStringId.Tree_SeriesCollection, "Series");
			AddString(ChartDesignerStringId.Tree_IndicatorCollection, "Indicators");
			AddString(ChartDesignerStringId.Tree_SwiftPlotSecondaryAxisXCollection, "Secondary X-Axes");
			AddString(ChartDesignerStringId.Tree_SwiftPlotSecondaryAxisYCollection, "Secondary Y-Axes");
			AddString(ChartDesignerStringId.Tree_XYDiagramSecondaryAxisXCollection, "Secondary X-Axes");
			AddString(ChartDesignerStringId.Tree_XYDiagramSecondaryAxisYCollection, "Secondary Y-Axes");
			AddString(ChartDesignerStringId.Tree_AdditionalPaneCollection, "Additional Panes");
			AddString(ChartDesignerStringId.Tree_StripCollection, "Strips");
			AddString(ChartDesignerStringId.Tree_ConstantLineCollection, "Constant Lines");
			AddString(ChartDesignerStringId.Tree_ScaleBreakCollection, "Scale Breaks");
			AddString(ChartDesignerStringId.Tree_AnnotationCollection, "Annotations");
			AddString(ChartDesignerStringId.Tree_SeriesPointCollection, "Points");
			AddString(ChartDesignerStringId.Tree_SeriesTitle, "Title");
			AddString(ChartDesignerStringId.Tree_ChartTitle, "Title");
			AddString(ChartDesignerStringId.Tree_SeriesLabel, "Label");
			AddString(ChartDesignerStringId.Tree_SeriesTemplate, "Auto-created Series");
			AddString(ChartDesignerStringId.PropertyGridCategory_Appearance, "Appearance");
			AddString(ChartDesignerStringId.PropertyGridCategory_Layout, "Layout");
			AddString(ChartDesignerStringId.PropertyGridCategory_Behavior, "Behavior");
			AddString(ChartDesignerStringId.PropertyGridCategory_General, "General");
			AddString(ChartDesignerStringId.PropertyGridCategory_Misc, "Misc");
			AddString(ChartDesignerStringId.PropertyGridCategory_Elements, "Elements");
			AddString(ChartDesignerStringId.PropertyGridCategory_Data, "Data");
			// The options-control categories are separate ids from the property-grid categories,
			// so each can be worded and cased differently, for example "GENERAL" here and
			// "General" above.
			AddString(ChartDesignerStringId.OptionsControlCategory_General, "GENERAL");
			AddString(ChartDesignerStringId.OptionsControlCategory_Layout, "LAYOUT");
			AddString(ChartDesignerStringId.OptionsControlCategory_Appearance, "APPEARANCE");
			AddString(ChartDesignerStringId.OptionsControlCategory_Behavior, "BEHAVIOR");
			AddString(ChartDesignerStringId.OptionsControlCategory_Misc, "MISC");
			AddString(ChartDesignerStringId.OptionsControlCategory_View, "VIEW");
			AddString(ChartDesignerStringId.OptionsControlCategory_Marker1Options, "MARKER 1  OPTIONS");
			AddString(ChartDesignerStringId.OptionsControlCategory_Marker2Options, "MARKER 2  OPTIONS");
			AddString(ChartDesignerStringId.OptionsControlCategory_VisualRange, "VISUAL RANGE");
			AddString(ChartDesignerStringId.OptionsControlCategory_WholeRange, "WHOLE RANGE");
			AddString(ChartDesignerStringId.OptionsControlCategory_MinLimit, "MIN LIMIT");
			AddString(ChartDesignerStringId.OptionsControlCategory_MaxLimit, "MAX LIMIT");
			AddString(ChartDesignerStringId.OptionsControlCategory_Navigation, "NAVIGATION");
			AddString(ChartDesignerStringId.OptionsControlCategory_Title, "TITLE");
			AddString(ChartDesignerStringId.OptionsControlCategory_Point1, "POINT 1");
			AddString(ChartDesignerStringId.OptionsControlCategory_Point2, "POINT 2");
			AddString(ChartDesignerStringId.OptionsControlCategory_Label, "LABEL");
			AddString(ChartDesignerStringId.OptionsControlCategory_ScrollBarOptions, "SCROLL BAR OPTIONS");
			AddString(ChartDesignerStringId.OptionsControlCategory_Border, "BORDER");
			AddString(ChartDesignerStringId.OptionsControlCategory_TextOptions, "TEXT OPTIONS");
			AddString(ChartDesignerStringId.OptionsControlCategory_MarkerOptions, "MARKER OPTIONS");
			AddString(ChartDesignerStringId.OptionsControlCategory_LinkOptions, "LINK OPTIONS");
			AddString(ChartDesignerStringId.OptionsControlCategory_LineStyle, "LINE STYLE");
		}
		public override XtraLocalizer<ChartDesignerStringId> CreateResXLocalizer() {
			// Returns a new instance on each call, like CreateDefaultLocalizer.
			return new ChartDesignerResLocalizer();
		}			
	}
   #endregion
}
