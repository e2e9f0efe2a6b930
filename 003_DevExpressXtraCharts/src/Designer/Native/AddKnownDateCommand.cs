/*
 * Adds a caller-supplied KnownDate to the known-date collection passed at construction, as a
 * designer command on AddCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AddKnownDateCommand : AddCommandBase<KnownDate> {
        readonly KnownDateCollection knownDateCollection;
        protected override ChartCollectionBase ChartCollection { get { return knownDateCollection; } }
        public AddKnownDateCommand(CommandManager commandManager, KnownDateCollection knownDateCollection) : base(commandManager) {
            this.knownDateCollection = knownDateCollection;
        }
        /// <summary>
        /// Left empty so known dates get no generated name.
        /// </summary>
        protected override void GenerateName(KnownDate chartElement) {
        }
        /// <summary>
        /// The element is the parameter itself, not a new object; `as` yields null for a null
        /// parameter or one of another type.
        /// </summary>
        protected override KnownDate CreateChartElement(object parameter) {
            return parameter as KnownDate;
        }
        protected override void AddToCollection(KnownDate chartElement) {
            knownDateCollection.Add(chartElement);
        }
    }
}
