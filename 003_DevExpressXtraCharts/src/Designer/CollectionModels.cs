/*
 * Wraps the chart's collections of series, titles, legends, indicators, point filters, exploded
 * points and swift plot secondary X axes in designer models. Each model gives a typed indexer and
 * tree captions, and turns add and delete requests into commands. Every concrete model builds its
 * add and delete commands in InitializeCommandManager, which must run before AddNewElement or
 * DeleteElement, because the command fields stay null until then. Title, legend, indicator, axis
 * and series models unwrap a model argument before deleting. The point filter and exploded point
 * models forward the argument unchanged. The series model rebuilds its delete command each time
 * the collection size changes.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.Localization;

namespace DevExpress.XtraCharts.Designer {
	/// <summary>
	/// Abstract base shared by series title and chart title collections. Its typed indexer is
	/// protected, so each derived model publishes its own public indexer.
	/// </summary>
	[ModelOf(typeof(DockableTitleCollectionBase))]
	public abstract class DockableTitleCollectionBaseModel : ChartCollectionBaseModel {
		/// <summary>
		/// Hides the base indexer and casts the result, so an element model of any other type at
		/// that index throws InvalidCastException.
		/// </summary>
		protected new DockableTitleModel this[int index] { get { return (DockableTitleModel)base[index]; } }
		protected internal DockableTitleCollectionBaseModel(DockableTitleCollectionBase collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
		}
	}

	[ModelOf(typeof(SeriesTitleCollection))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesTitleCollection")]
	public class SeriesTitleCollectionModel : DockableTitleCollectionBaseModel {
		/// <summary>
		/// Stays null until InitializeCommandManager runs, so AddNewElement called earlier throws
		/// NullReferenceException.
		/// </summary>
		AddSeriesTitleCommand addCommand;
		DeleteSeriesTitleCommand deleteCommand;

		/// <summary>
		/// Reinterprets the wrapped collection as the series title collection that both commands
		/// act on.
		/// </summary>
		SeriesTitleCollection Titles { get { return (SeriesTitleCollection)ChartCollection; } }

		/// <summary>
		/// Tree caption built from the localized collection name plus the live count in
		/// parentheses; for example, two titles give a caption ending in " (2)", so the text
		/// follows every add or remove.
		/// </summary>
		protected internal override string ChartTreeText { get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_SeriesTitleCollection) + " (" + Count + ")"; } }
		protected internal override string ChartTreeImageKey { get { return "SeriesTitle"; } }
		public new SeriesTitleModel this[int index] { get { return (SeriesTitleModel)base[index]; } }

		protected internal SeriesTitleCollectionModel(SeriesTitleCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
		}

		/// <summary>
		/// Runs the base setup first, then binds both commands to the same underlying title
		/// collection.
		/// </summary>
		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			addCommand = new AddSeriesTitleCommand(commandManager, Titles);
			deleteCommand = new DeleteSeriesTitleCommand(commandManager, Titles);
		}

		/// <summary>
		/// The parent collection argument is not used; the node always wraps this model itself.
		/// </summary>
		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeCollectionElement(this);
		}

		/// <summary>
		/// The argument goes to the add command as it is, with no check or conversion.
		/// </summary>
		public override void AddNewElement(object parameter) {
			addCommand.Execute(parameter);
		}

		/// <summary>
		/// Acts only on a SeriesTitleModel; null or any other type is ignored without error. The
		/// command gets the model's chart element, not the model.
		/// </summary>
		public override void DeleteElement(object parameter) {
			SeriesTitleModel model = parameter as SeriesTitleModel;
			if (model != null) {
				deleteCommand.Execute(model.ChartElement);
			}
		}

		/// <summary>
		/// Fixed English text with the count, separate from the localized ChartTreeText caption.
		/// </summary>
		public override string ToString() {
			return "Titles (" + Count.ToString() + ")";
		}
	}

	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointFilterCollection")]
	[ModelOf(typeof(SeriesPointFilterCollection))]
	public class SeriesPointFilterCollectionModel : ChartCollectionBaseModel {
		AddSeriesPointFilterCommand addCommand;
		DeleteSeriesPointFilterCommand deleteCommand;

		SeriesPointFilterCollection Filters { get { return (SeriesPointFilterCollection)ChartCollection; } }
		public new SeriesPointFilterModel this[int index] { get { return (SeriesPointFilterModel)base[index]; } }
		protected SeriesPointFilterCollection SeriesPointFilterCollection { get { return (SeriesPointFilterCollection)ChartCollection; } }
		/// <summary>
		/// The getter reads the wrapped collection directly, but the setter goes through
		/// SetProperty by name, so the string "ConjunctionMode" must match this property's name
		/// exactly.
		/// </summary>
		[PropertyForOptions]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointFilterCollection.ConjunctionMode")]
		public ConjunctionTypes ConjunctionMode { get { return SeriesPointFilterCollection.ConjunctionMode; } set { SetProperty("ConjunctionMode", value); } }

		/// <summary>
		/// Built without a custom model provider: null is passed to the base constructor.
		/// </summary>
		protected internal SeriesPointFilterCollectionModel(SeriesPointFilterCollection collection) : base(collection, null) {
		}

		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			addCommand = new AddSeriesPointFilterCommand(commandManager, Filters);
			deleteCommand = new DeleteSeriesPointFilterCommand(commandManager, Filters);
		}

		public override void AddNewElement(object parameter) {
			addCommand.Execute(parameter);
		}

		/// <summary>
		/// Unlike the title and legend models, the argument is not unwrapped from a model, so the
		/// caller must supply whatever the delete command expects.
		/// </summary>
		public override void DeleteElement(object parameter) {
			deleteCommand.Execute(parameter);
		}
	}

	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ExplodedSeriesPointCollection")]
	[ModelOf(typeof(ExplodedSeriesPointCollection))]
	public class ExplodedSeriesPointCollectionModel : ChartCollectionBaseModel {
		AddExplodedPointCommand addCommand;
		DeleteExplodedPointCommand deleteCommand;

		ExplodedSeriesPointCollection ExplodedPoints { get { return (ExplodedSeriesPointCollection)ChartCollection; } }
		public new SeriesPointModel this[int index] { get { return (SeriesPointModel)base[index]; } }
		protected ExplodedSeriesPointCollection ExplodedSeriesPointCollection { get { return (ExplodedSeriesPointCollection)ChartCollection; } }

		/// <summary>
		/// Like the point filter model, this passes null as the custom model provider.
		/// </summary>
		protected internal ExplodedSeriesPointCollectionModel(ExplodedSeriesPointCollection collection) : base(collection, null) {
		}

		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			addCommand = new AddExplodedPointCommand(commandManager, ExplodedPoints);
			deleteCommand = new DeleteExplodedPointCommand(commandManager, ExplodedPoints);
		}

		public override void AddNewElement(object parameter) {
			addCommand.Execute(parameter);
		}

		/// <summary>
		/// Forwards the argument unchanged, with no type check or model unwrapping.
		/// </summary>
		public override void DeleteElement(object parameter) {
			deleteCommand.Execute(parameter);
		}
	}

	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LegendCollection")]
	[ModelOf(typeof(LegendCollection))]
	public class LegendCollectionModel : ChartCollectionBaseModel {
		AddLegendCommand addLegendCommand;
		DeleteLegendCommand deleteLegendCommand;

		LegendCollection Legends { get { return (LegendCollection)ChartCollection; } }
		protected internal override string ChartTreeText { get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_AdditionalLegendCollection) + " (" + Count + ")"; } }
		protected internal override string ChartTreeImageKey { get { return "Legend"; } }
		/// <summary>
		/// Typed indexer; the cast throws InvalidCastException if the element model at that index
		/// is not a LegendModel.
		/// </summary>
		public new LegendModel this[int index] { get { return (LegendModel)base[index]; } }

		protected internal LegendCollectionModel(LegendCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
		}

		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			addLegendCommand = new AddLegendCommand(CommandManager, Legends);
			deleteLegendCommand = new DeleteLegendCommand(CommandManager, Legends);
		}
		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeCollectionElement(this);
		}

		/// <summary>
		/// The argument is ignored, and the add command always receives null, so every new legend
		/// is created the same way.
		/// </summary>
		public override void AddNewElement(object parameter) {
			addLegendCommand.Execute(null);
		}

		/// <summary>
		/// Acts only on a LegendModel; for null or another type it does nothing. The chart element,
		/// not the model, goes to the command.
		/// </summary>
		public override void DeleteElement(object parameter) {
			LegendModel model = parameter as LegendModel;
			if (model != null) {
				deleteLegendCommand.Execute(model.ChartElement);
			}
		}
		
		/// <summary>
		/// English-only label that names these as additional legends, with the current count.
		/// </summary>
		public override string ToString() {
			return "Additional Legends (" + Count.ToString() + ")";
		}
	}

	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartTitleCollection")]
	[ModelOf(typeof(ChartTitleCollection))]
	public class ChartTitleCollectionModel : DockableTitleCollectionBaseModel {
		AddChartTitleCommand addChartTitleCommand;
		DeleteChartTitleCommand deleteChartTitleCommand;

		ChartTitleCollection Titles { get { return (ChartTitleCollection)ChartCollection; } }
		protected internal override string ChartTreeText { get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_ChartTitleCollection) + " (" + Count + ")"; } }
		protected internal override string ChartTreeImageKey { get { return "Title"; } }
		public new ChartTitleModel this[int index] { get { return (ChartTitleModel)base[index]; } }

		protected internal ChartTitleCollectionModel(ChartTitleCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
		}

		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			// Both title commands are bound to the same ChartTitleCollection that this model
			// wraps.
			addChartTitleCommand = new AddChartTitleCommand(CommandManager, Titles);
			deleteChartTitleCommand = new DeleteChartTitleCommand(CommandManager, Titles);
		}

		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeCollectionElement(this);
		}

		public override void AddNewElement(object parameter) {
			// As in the legend model, the caller's argument is dropped and null goes to the add
			// command.
			addChartTitleCommand.Execute(null);
		}

		public override void DeleteElement(object parameter) {
			// Only ChartTitleModel arguments cause a delete; others fall through silently.
			ChartTitleModel model = parameter as ChartTitleModel;
			if (model != null) {
				deleteChartTitleCommand.Execute(model.ChartElement);
			}
		}

		public override string ToString() {
			return "Titles (" + Count.ToString() + ")";
		}
	}

	[ModelOf(typeof(SeriesCollection))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesCollection")]
	public class SeriesCollectionModel : ChartCollectionBaseModel {
		AddSeriesCommand addSeriesCommand;
		DeleteSeriesCommand deleteSeriesCommand;

		/// <summary>
		/// Returns the current delete command. UpdateDeleteCommand replaces this instance after
		/// each insert or remove, so a stored reference can become out of date.
		/// </summary>
		internal DeleteSeriesCommand DeleteSeriesCommand { get { return deleteSeriesCommand; } }
		internal override bool ShouldRecreateCollectionOnUpdate {
			get {
				// When attached to a chart, this returns true only if an actual data source exists
				// and SeriesDataMember is non-empty. For example, a data source with an empty
				// SeriesDataMember gives false. Without a chart, the base class decides.
				return Chart != null ? Chart.DataContainer.ActualDataSource != null && !string.IsNullOrEmpty(Chart.DataContainer.SeriesDataMember) : base.ShouldRecreateCollectionOnUpdate;
			}
		}
		protected internal override string ChartTreeText { get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_SeriesCollection) + " (" + Count + ")"; } }
		protected internal override string ChartTreeImageKey { get { return "Series"; } }
		protected internal SeriesCollection SeriesCollection { get { return (SeriesCollection)ChartCollection; } }
		public new SeriesModel this[int index] { get { return (SeriesModel)base[index]; } }

		protected internal SeriesCollectionModel(SeriesCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
		}

		/// <summary>
		/// Chooses the command by the current count. Exactly one series gets
		/// DeleteOnlySeriesCommand; zero, two or more get the regular DeleteSeriesCommand. For
		/// example, with two series, removing one leaves a count of 1, so the next delete uses the
		/// only-series variant.
		/// </summary>
		void UpdateDeleteCommand(SeriesCollection collection) {
			deleteSeriesCommand = (collection.Count != 1) ? 
				new DeleteSeriesCommand(CommandManager, collection) : 
				new DeleteOnlySeriesCommand(CommandManager, collection);
		}

		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			// The add command is bound to the chart rather than to the series collection, unlike
			// the other add commands here.
			addSeriesCommand = new AddSeriesCommand(CommandManager, Chart);
			UpdateDeleteCommand(SeriesCollection);
		}

		protected override void InsertComplete(int index, ChartElementModel chartElement) {
			base.InsertComplete(index, chartElement);
			// Recomputes the delete command after the insert, so adding a second series swaps out
			// the only-series variant.
			UpdateDeleteCommand(SeriesCollection);
		}

		protected override void RemoveComplete(int index, ChartElementModel chartElement) {
			base.RemoveComplete(index, chartElement);
			// Recomputes after removal, so dropping from two series to one switches to the
			// only-series variant.
			UpdateDeleteCommand(SeriesCollection);
		}

		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeSeriesCollectionElement(this);
		}

		/// <summary>
		/// Compatibility is just whether the add command can run for that view type, so it changes
		/// whenever the add command's rules change.
		/// </summary>
		public bool IsCompatibleViewType(ViewType viewType) {
			return addSeriesCommand.CanExecute(viewType);
		}

		public override void AddNewElement(object parameter) {
			// A null argument adds nothing. Any non-null value that is not a boxed ViewType throws
			// InvalidCastException at the unboxing cast.
			if (parameter != null) {
				addSeriesCommand.Execute((ViewType)parameter);
			}
		}

		public override void DeleteElement(object parameter) {
			SeriesModel seriesModel = parameter as SeriesModel;
			if (seriesModel != null) {
				// Passes the model's Series property to the command, whereas the other collections
				// pass ChartElement.
				deleteSeriesCommand.Execute(seriesModel.Series);
			}
		}

		public override string ToString() {
			return "Series Collection (" + Count.ToString() + ")";
		}
	}
	/// <summary>
	/// Shared base for named element collections; it only passes its arguments to
	/// ChartCollectionBaseModel and adds no behavior.
	/// </summary>
	[ModelOf(typeof(ChartElementNamedCollection))]
	public abstract class ChartElementNamedCollectionModel : ChartCollectionBaseModel {
		protected internal ChartElementNamedCollectionModel(ChartElementNamedCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
		}
	}
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.IndicatorCollection")]
	[ModelOf(typeof(IndicatorCollection))]
	public class IndicatorCollectionModel : ChartElementNamedCollectionModel {
		AddIndicatorCommand addCommand;
		DeleteIndicatorCommand deleteCommand;

		IndicatorCollection Indicators { get { return (IndicatorCollection)ChartCollection; } }
		protected internal override string ChartTreeText { get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_IndicatorCollection) + " (" + Count + ")"; } }
		protected internal override string ChartTreeImageKey { get { return "Indicator"; } }
		public new IndicatorModel this[int index] { get { return (IndicatorModel)base[index]; } }

		protected internal IndicatorCollectionModel(IndicatorCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
		}

		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			addCommand = new AddIndicatorCommand(commandManager, Indicators);
			deleteCommand = new DeleteIndicatorCommand(commandManager, Indicators);
		}
		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			// Uses the indicator-specific tree node instead of the generic collection node used by
			// the title and legend models.
			return new ChartTreeIndicatorCollectionElement(this);
		}

		public override string ToString() {
			return "Indicators (" + Count.ToString() + ")";
		}

		public override void AddNewElement(object parameter) {
			addCommand.Execute(parameter);
		}

		public override void DeleteElement(object parameter) {
			IndicatorModel model = parameter as IndicatorModel;
			if (model != null) {
				// Only IndicatorModel arguments are deleted, through their chart element; anything
				// else is ignored.
				deleteCommand.Execute(model.ChartElement);
			}
		}
	}
	/// <summary>
	/// Common base for secondary axis collections. It provides the shared image key, an Axis2DModel
	/// indexer and a generic tree node, and leaves the commands and caption to derived classes.
	/// </summary>
	[ModelOf(typeof(SecondaryAxisCollection))]
	public abstract class SecondaryAxisCollectionModel : ChartElementNamedCollectionModel {
		protected internal override string ChartTreeImageKey { get { return "Axis"; } }
		/// <summary>
		/// The swift plot subclass hides this indexer again with a narrower element type.
		/// </summary>
		public new Axis2DModel this[int index] { get { return (Axis2DModel)base[index]; } }

		protected internal SecondaryAxisCollectionModel(SecondaryAxisCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
		}

		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeCollectionElement(this);
		}
	}
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisXCollection")]
	[ModelOf(typeof(SwiftPlotDiagramSecondaryAxisXCollection))]
	public class SwiftPlotDiagramSecondaryAxisXCollectionModel : SecondaryAxisCollectionModel {
		AddSwiftPlotSecondaryAxisXCommand addCommand;
		DeleteSwiftPlotSecondaryAxisXCommand deleteCommand;

		SwiftPlotDiagramSecondaryAxisXCollection Axes { get { return (SwiftPlotDiagramSecondaryAxisXCollection)ChartCollection; } }
		protected internal override string ChartTreeText { get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_SwiftPlotSecondaryAxisXCollection) + " (" + Count + ")"; } }
		public new SwiftPlotDiagramSecondaryAxisXModel this[int index] { get { return (SwiftPlotDiagramSecondaryAxisXModel)base[index]; } }

		protected internal SwiftPlotDiagramSecondaryAxisXCollectionModel(SwiftPlotDiagramSecondaryAxisXCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
		}

		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			addCommand = new AddSwiftPlotSecondaryAxisXCommand(commandManager, Axes);
			// The delete command also receives the chart, besides the axis collection; the add
			// command gets only the collection.
			deleteCommand = new DeleteSwiftPlotSecondaryAxisXCommand(commandManager, Axes, Chart);
		}

		public override void AddNewElement(object parameter) {
			addCommand.Execute(parameter);
		}

		public override void DeleteElement(object parameter) {
			// Acts only on SwiftPlotDiagramSecondaryAxisXModel arguments and passes their chart
			// element; other values are ignored.
			SwiftPlotDiagramSecondaryAxisXModel model = parameter as SwiftPlotDiagramSecondaryAxisXModel;
			if (model != null) {
				deleteCommand.Execute(model.ChartElement);
			}
		}

		public override string ToString() {
			// English label with the count, used instead of the localized tree caption when the
			// model is converted to text.
			return "Secondary Axes X (" + Count.ToString() + ")";
		}
	}
}
