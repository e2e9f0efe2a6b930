/*
 * Add command that targets an AnnotationRepository. AddCommandBase does the creating, naming,
 * adding and undo; this class only supplies the collection.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class AddAnnotationCommand : AddCommandBase<Annotation> {
		readonly AnnotationRepository collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddAnnotationCommand(CommandManager commandManager, AnnotationRepository collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
