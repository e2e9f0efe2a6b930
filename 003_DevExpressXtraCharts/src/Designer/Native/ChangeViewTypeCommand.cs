/*
 * Single-series variant of the view-change command. The series list holds only the model's series,
 * and the chart is looked up through the model's parent chart model on every access.
 */
using System.Collections.Generic;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer.Native {
	public class ChangeViewTypeCommand : ChangeSeriesViewCommandBase {
		readonly SeriesBaseModel seriesModel;
		protected override IList<SeriesBase> Series { get { return new List<SeriesBase> { seriesModel.SeriesBase }; } }

		protected override DevExpress.XtraCharts.Native.Chart Chart {
			get {
				return seriesModel.FindParent<ChartModel>().Chart;
			}
		}

		public ChangeViewTypeCommand(SeriesBaseModel seriesModel, CommandManager commandManager) : base(commandManager) {
			this.seriesModel = seriesModel;
		}
	}
}
