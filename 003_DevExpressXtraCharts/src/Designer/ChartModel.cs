/*
 * Root designer model for a chart. It builds child models for the series, titles, legend, legend
 * collection and, when present, the diagram, and offers a depth-first search from a chart element
 * to its model. The constructor runs Update, so the children exist as soon as the model is
 * created.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.Collections.Generic;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Native;
	[ModelOf(typeof(Chart))]
	public partial class ChartModel : ChartElementModel {
		SeriesCollectionModel seriesModel;
		ChartTitleCollectionModel titlesModel;
		LegendModel legendModel;
		LegendCollectionModel legendsModel;
		ChartElementModel diagramModel;
		public new Chart Chart { get { return (Chart)ChartElement; } }
		public SeriesCollectionModel Series { get { return seriesModel; } }
		public ChartTitleCollectionModel Titles { get { return titlesModel; } }
		public LegendModel Legend { get { return legendModel; } }
		/// <summary>
		/// Yields the single legend model first, then each model of the legend collection in order,
		/// skipping either source when it is null.
		/// </summary>
		public IEnumerable<LegendModel> Legends {
			get {
				if (legendModel != null)
					yield return legendModel;
				if (legendsModel != null)
					for (int i = 0; i < legendsModel.Count; i++)
						yield return (LegendModel)legendsModel[i];
			}
		}
		public ChartElementModel Diagram { get { return diagramModel; } }
		public SeriesBaseModel SeriesTemplate { get { return null; } }
		protected internal override string ChartTreeText { get { return "Chart"; } }
		protected internal override string ChartTreeImageKey { get { return "Chart"; } }
		protected internal ChartModel(Chart chart, CustomModelProvider customModelProvider)
			: base(chart, customModelProvider) {
			Update();
		}
		internal override void AddChildren() {
			if (diagramModel != null)
				Children.Add(diagramModel);
			Children.Add(seriesModel);
			Children.Add(titlesModel);
			Children.Add(legendModel);
			Children.Add(legendsModel);
			base.AddChildren();
		}
		internal override void Update() {
			// Each call builds new model instances, so models obtained before it are no longer
			// part of the tree.
			seriesModel = CreateModelItem<SeriesCollectionModel>(Chart.Series);
			titlesModel = CreateModelItem<ChartTitleCollectionModel>(Chart.Titles);
			legendModel = CreateModelItem<LegendModel>(Chart.Legend);
			legendsModel = CreateModelItem<LegendCollectionModel>(Chart.Legends);
			diagramModel = Chart.Diagram == null ? null : CreateModelItem<ChartElementModel>(Chart.Diagram);
			ClearChildren();
			AddChildren();
			base.Update();
		}
		public ChartElementModel FindElementModel(object chartElement) {
			return FindElementModel(this, chartElement);
		}
		/// <summary>
		/// Searches depth-first, visiting children in order, compares by reference, and returns the
		/// first match or null.
		/// </summary>
		static ChartElementModel FindElementModel(ChartElementModel model, object chartElement) {
			if (model.ChartElement == chartElement)
				return model;
			foreach (ChartElementModel child in model.Children) {
				ChartElementModel found = FindElementModel(child, chartElement);
				if (found != null)
					return found;
			}
			return null;
		}
		public override string ToString() {
			return "Chart";
		}
	}
}
