namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets an XYDiagramPaneCollection. AddCommandBase handles pane creation,
	/// naming, adding and undo.
	/// </summary>
	public class AddPaneCommand : AddCommandBase<XYDiagramPane> {
		readonly XYDiagramPaneCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddPaneCommand(CommandManager commandManager, XYDiagramPaneCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
