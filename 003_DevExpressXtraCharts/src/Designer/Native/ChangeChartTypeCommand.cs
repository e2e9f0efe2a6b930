/*
 * Undoable designer commands that switch series to another view type. Before changing anything,
 * the base class records each eligible series with its current view and takes an array snapshot of
 * the chart's annotations. It then changes the views while the change service is locked and stores
 * both records in a history item. Undo changes each recorded series back to its old view type,
 * copies the saved view settings onto it and restores the annotations, while redo reapplies the
 * view type. Subclasses supply the chart and the series list.
 */
using System.Collections.Generic;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer.Native {
	/// <summary>
	/// Pairs a series with the view it had before the change, so undo can rebuild that view.
	/// </summary>
	public class ChangeSeriesViewOldValues {
		readonly SeriesBase series;
		readonly SeriesViewBase view;

		public SeriesBase Series { get { return series; } }
		public SeriesViewBase View { get { return view; } }

		public ChangeSeriesViewOldValues(SeriesBase series, SeriesViewBase view) {
			this.series = series;
			this.view = view;
		}
	}

	public abstract class ChangeSeriesViewCommandBase : ChartCommandBase {
		protected abstract DevExpress.XtraCharts.Native.Chart Chart { get; }
		protected abstract IList<SeriesBase> Series { get; }

		protected internal override bool CanUpdatePointsGridView { get { return true; } }

		protected ChangeSeriesViewCommandBase(CommandManager commandManager) : base(commandManager) { }

		/// <summary>
		/// RestoreProperties casts this object back to an annotation array, so the two methods must
		/// agree on its type.
		/// </summary>
		object CreatePropertiesCache(DevExpress.XtraCharts.Native.Chart chart) {
			return chart.AnnotationRepository.ToArray();
		}
		void RestoreProperties(DevExpress.XtraCharts.Native.Chart chart, object properties) {
			Annotation[] annotations = (Annotation[])properties;
			AnnotationRepository annotationRepository = chart.AnnotationRepository;
			// Clear and refill happen inside one BeginUpdate/EndUpdate pair, and EndUpdate sits in
			// finally so the repository is not left in update mode if AddRange throws.
			annotationRepository.BeginUpdate();
			try {
				annotationRepository.Clear();
				annotationRepository.AddRange(annotations);
			} finally {
				annotationRepository.EndUpdate();
			}
		}

		protected bool SetSeriesView(ViewType viewType) {
			DevExpress.XtraCharts.Native.Chart chart = Chart;
			chart.Container.LockChangeService();
			try {
				foreach (SeriesBase sb in Series) {
					Series s = sb as Series;
					// Auto-created Series are skipped, while anything that is not a Series passes
					// because the cast gives null. Series already of the target view type are left
					// alone.
					if(s == null || !s.IsAutoCreated)
						if(sb.View.GetType() != SeriesViewFactory.GetType(viewType))
							sb.ChangeView(viewType);
				}
			}
			catch(System.Exception e) {
				// On an exception the message is shown, the lock is released and false is
				// returned, so ExecuteInternal records no history item.
				DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				chart.Container.UnlockChangeService();
				return false;
			}
			chart.Container.UnlockChangeService();
			// Changed is raised only on success, after unlocking.
			chart.Container.Changed();
			return true;
		}
		public override bool CanExecute(object parameter) {
			return true;
		}
		public override HistoryItem ExecuteInternal(object parameter) {
			// A null parameter records nothing; any other value must be a ViewType or the cast
			// throws.
			if(parameter == null)
				return null;
			ViewType viewType = (ViewType)parameter;
			object cacheProperties = CreatePropertiesCache(Chart);
			List<ChangeSeriesViewOldValues> viewsCache = new List<ChangeSeriesViewOldValues>();
			// Same filter as SetSeriesView, so the cache lists exactly the series that will be
			// changed.
			foreach(SeriesBase s in Series) {
				Series series = s as Series;
				if(series == null || !series.IsAutoCreated)
					if(s.View.GetType() != SeriesViewFactory.GetType(viewType))
						viewsCache.Add(new ChangeSeriesViewOldValues(s, s.View));
			}
			if(SetSeriesView(viewType))
				return new HistoryItem(this, viewsCache, null, parameter) { TargetObject = cacheProperties };
			return null;
		}
		public override void UndoInternal(HistoryItem historyItem) {
			List<ChangeSeriesViewOldValues> oldViews = (List<ChangeSeriesViewOldValues>)historyItem.OldValue;
			DevExpress.XtraCharts.Native.Chart chart = Chart;
			chart.Container.LockChangeService();
			foreach(ChangeSeriesViewOldValues o in oldViews) {
				// ChangeView creates a view of the old type, then Assign copies the saved view's
				// settings onto it.
				o.Series.ChangeView(SeriesViewFactory.GetViewType(o.View));
				o.Series.View.Assign(o.View);
			}
			chart.Container.UnlockChangeService();
			chart.Container.Changed();
			RestoreProperties(chart, historyItem.TargetObject);
		}
		public override void RedoInternal(HistoryItem historyItem) {
			// Redo re-evaluates which series qualify from the current state, and its return value
			// is ignored.
			SetSeriesView((ViewType)historyItem.Parameter);
		}
	}
	public class ChangeChartTypeCommand : ChangeSeriesViewCommandBase {
		readonly DevExpress.XtraCharts.Native.Chart chart;
		protected override DevExpress.XtraCharts.Native.Chart Chart { get { return chart; } }
		protected override IList<SeriesBase> Series { get { return PopulateSeries(); } }

		public ChangeChartTypeCommand(CommandManager commandManager, DevExpress.XtraCharts.Native.Chart chart) : base(commandManager) {
			this.chart = chart;
		}

		List<SeriesBase> PopulateSeries() {
			// The collection initializer appends the series template after all chart series, so a
			// chart-wide change also retypes the template.
			List<SeriesBase> series = new List<SeriesBase>(chart.Series.ToArray()) { chart.DataContainer.SeriesTemplate };
			return series;
		}
	}
}
