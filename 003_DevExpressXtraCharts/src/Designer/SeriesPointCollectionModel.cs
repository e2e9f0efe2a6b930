/*
 * Designer model for a series point collection that turns add, delete and clear requests into
 * undoable commands. Three nested commands bind the shared add, delete and clear bases to this
 * collection. InitializeCommandManager creates them, so it must run before AddNewElement,
 * DeleteElement or ClearElements. The tree text and ToString both show the count, for example
 * "Points (3)".
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(SeriesPointCollection))]
	public partial class SeriesPointCollectionModel : ChartCollectionBaseModel {
		/// <summary>
		/// Each nested command supplies only the collection it acts on; everything else it does
		/// comes from its generic base.
		/// </summary>
		class AddPointCommand : AddCommandBase<SeriesPoint> {
			readonly SeriesPointCollection points;
			protected override ChartCollectionBase ChartCollection { get { return points; } }
			public AddPointCommand(CommandManager commandManager, SeriesPointCollection points) : base(commandManager) {
				this.points = points;
			}
		}
		class DeletePointCommand : DeleteCommandBase<SeriesPoint> {
			readonly SeriesPointCollection points;
			protected override ChartCollectionBase ChartCollection { get { return points; } }
			public DeletePointCommand(CommandManager commandManager, SeriesPointCollection points) : base(commandManager) {
				this.points = points;
			}
		}
		class ClearPointsCommand : ClearCommandBase<SeriesPoint> {
			readonly SeriesPointCollection points;
			protected override ChartCollectionBase ChartCollection { get { return points; } }
			public ClearPointsCommand(CommandManager commandManager, SeriesPointCollection points) : base(commandManager) {
				this.points = points;
			}
		}
		AddPointCommand addCommand;
		DeletePointCommand deleteCommand;
		ClearPointsCommand clearCommand;
		SeriesPointCollection Points { get { return (SeriesPointCollection)ChartCollection; } }
		protected internal override string ChartTreeText { get { return "Points (" + Count + ")"; } }
		protected internal SeriesPointCollectionModel(SeriesPointCollection points, CustomModelProvider customModelProvider)
			: base(points, customModelProvider) {
		}
		internal override void InitializeCommandManager(CommandManager commandManager) {
			base.InitializeCommandManager(commandManager);
			addCommand = new AddPointCommand(commandManager, Points);
			deleteCommand = new DeletePointCommand(commandManager, Points);
			clearCommand = new ClearPointsCommand(commandManager, Points);
		}
		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeSeriesPointsElement(this);
		}
		public override void AddNewElement(object parameter) {
			// Without a parameter, a new point is built whose argument is the current count as
			// text and whose value is 0; with three points present, it gets "3".
			addCommand.Execute(parameter ?? new SeriesPoint(Count.ToString(), 0));
		}
		public override void DeleteElement(object parameter) {
			SeriesPointModel pointModel = parameter as SeriesPointModel;
			// A point model is unwrapped to its underlying SeriesPoint, and any other value goes
			// to the command as given.
			deleteCommand.Execute(pointModel != null ? pointModel.ChartElement : parameter);
		}
		public override void ClearElements() {
			clearCommand.Execute(null);
		}
		public override string ToString() {
			return "Points (" + Count + ")";
		}
	}
}
