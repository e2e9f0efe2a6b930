/*
 * Ties a Chart to a ChartTreeList. It builds the ChartModel, rebuilds the whole tree whenever the
 * command history or the chart changes, and maps the focused node back to its model. UpdateTree
 * refreshes the model, attaches the shared CommandManager again, clears every node and repopulates
 * the tree recursively, so all nodes are recreated on each update.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Columns;
	using DevExpress.XtraTreeList.Nodes;
	public partial class ChartDesignerController {
		readonly Chart chart;
		readonly ChartTreeList treeList;
		readonly CommandManager commandManager = new CommandManager();
		readonly ChartModel chartModel;
		public Chart Chart { get { return chart; } }
		public ChartTreeList TreeList { get { return treeList; } }
		public CommandManager CommandManager { get { return commandManager; } }
		public ChartModel ChartModel { get { return chartModel; } }
		public ChartElementModel SelectedModel {
			get {
				// The node's Tag holds the ChartTreeElement. With no focused node, or a Tag of
				// another type, the result is null.
				ChartTreeElement element = treeList.FocusedNode == null ? null : treeList.FocusedNode.Tag as ChartTreeElement;
				return element == null ? null : element.ChartModel;
			}
		}
		public event EventHandler SelectionChanged;
		public ChartDesignerController(Chart chart, ChartTreeList treeList) {
			this.chart = chart;
			this.treeList = treeList;
			// The single Element column is added only when the tree list has no columns, so
			// columns set up beforehand are left as they are.
			if (treeList.Columns.Count == 0)
				treeList.Columns.Add(new TreeListColumn { Name = "colElement", Caption = "Element", Visible = true, VisibleIndex = 0 });
			chartModel = ModelHelper.GetModel<ChartModel>(chart, null);
			chartModel.InitializeCommandManager(commandManager);
			commandManager.HistoryChanged += (sender, e) => UpdateTree();
			chart.Changed += (sender, e) => UpdateTree();
			treeList.FocusedNodeChanged += (sender, e) => {
				if (SelectionChanged != null)
					SelectionChanged(this, EventArgs.Empty);
			};
			UpdateTree();
		}
		public void UpdateTree() {
			chartModel.Update();
			chartModel.InitializeCommandManager(commandManager);
			treeList.Nodes.Clear();
			// Root children go under parent id -1. Each child's tree element receives its parent's
			// collection element, which is null at the root and under nodes that are not
			// collections.
			AddNodes(chartModel, -1, null);
		}
		void AddNodes(ChartElementModel model, int parentNodeId, ChartTreeCollectionElement parentCollection) {
			foreach (ChartElementModel child in model.Children) {
				ChartTreeElement element = child.GetTreeElement(parentCollection);
				TreeListNode node = treeList.AppendNode(new object[] { element.ToString() }, parentNodeId, element);
				AddNodes(child, node.Id, element as ChartTreeCollectionElement);
			}
		}
	}
}
