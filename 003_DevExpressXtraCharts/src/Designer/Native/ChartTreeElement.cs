/*
 * Wraps a chart element model as a tree node whose text comes from the model's ChartTreeText.
 * NodeIndex defaults to -1 for subclasses to override, and Updated starts true in both
 * constructors.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public class ChartTreeElement {
		readonly ChartElementModel chartModel;
		readonly ChartTreeCollectionElement parentCollection;
		public ChartElementModel ChartModel { get { return chartModel; } }
		public ChartTreeCollectionElement ParentCollection { get { return parentCollection; } }
		public virtual int NodeIndex {
			get { return -1; }
		}
		public bool Updated { get; set; }
		public ChartTreeElement(ChartElementModel chartElement) {
			this.chartModel = chartElement;
			this.parentCollection = null;
			Updated = true;
		}
		public ChartTreeElement(ChartElementModel chartElement, ChartTreeCollectionElement parentCollection) {
			this.chartModel = chartElement;
			this.parentCollection = parentCollection;
			Updated = true;
		}
		public override string ToString() {
			return chartModel.ChartTreeText;
		}
		/// <summary>
		/// This compares the underlying ChartElement objects with ==, so two wrappers around
		/// different model objects can still match. A null argument gives false.
		/// </summary>
		public virtual bool AreModelsEquals(ChartTreeElement treeElement) {
			return (treeElement != null && treeElement.ChartModel.ChartElement == ChartModel.ChartElement);
		}
	}
}
