/*
 * Carries the chart element model behind a tree node when the tree's selected item or highlighted
 * item changes. It also has a writable Cancel flag that starts false and that handlers can set.
 */
using System;
namespace DevExpress.XtraCharts.Designer.Native
{
	public class ChartTreeSelectionChangedEventArgs : EventArgs
	{
		readonly ChartElementModel selectedChartElementModel;
		private bool cancel;
		public ChartElementModel SelectedChartElementModel { get { return selectedChartElementModel; } }
		/// <summary>
		/// Cancel is only stored here, and the code that raises the event decides what setting it
		/// does.
		/// </summary>
		public bool Cancel { get { return cancel; } set { cancel = value; } }

		public ChartTreeSelectionChangedEventArgs(ChartElementModel selectedChartElementModel)
		{
			this.selectedChartElementModel = selectedChartElementModel;
		}
	}

	public class ChartTreeHighlightedItemChangedEventArgs : EventArgs
	{
		readonly ChartElementModel highlightedChartElementModel;
		private bool cancel;
		public ChartElementModel HighlightedChartElementModel { get { return highlightedChartElementModel; } }
		/// <summary>
		/// This works like the selection args: the model is fixed at construction, and Cancel
		/// starts false until a handler sets it.
		/// </summary>
		public bool Cancel { get { return cancel; } set { cancel = value; } }

		public ChartTreeHighlightedItemChangedEventArgs(ChartElementModel highlightedChartElementModel)
		{
			this.highlightedChartElementModel = highlightedChartElementModel;
		}
	}
}
