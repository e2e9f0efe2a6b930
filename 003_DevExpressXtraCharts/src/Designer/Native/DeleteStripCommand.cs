/*
 * Designer command for removing strips: it gives the generic delete-command base the strip
 * collection and a way to put a strip back at a given index.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteStripCommand : DeleteCommandBase<Strip> {
        readonly StripCollection stripCollection;
        protected override ChartCollectionBase ChartCollection { get { return stripCollection; } }

        public DeleteStripCommand(CommandManager commandManager, StripCollection stripCollection)
            : base(commandManager) {
            this.stripCollection = stripCollection;
        }

        protected override void InsertIntoCollection(int index, Strip chartElement) {
            stripCollection.Insert(index, chartElement);
        }
    }
}
