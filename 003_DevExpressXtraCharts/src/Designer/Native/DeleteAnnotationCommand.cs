/*
 * Delete command that targets an AnnotationRepository. Removal, index tracking and reinsertion on
 * undo come from DeleteCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteAnnotationCommand : DeleteCommandBase<Annotation> {
		readonly AnnotationRepository collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteAnnotationCommand(CommandManager commandManager, AnnotationRepository collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
