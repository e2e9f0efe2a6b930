/*
 * Two concrete point-value commands that differ only in which SeriesPoint array the generic base
 * works on: Values for doubles, or DateTimeValues for dates.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class SetPointValuesCommand : SetPointValuesCommandBase<double> {
        public SetPointValuesCommand(CommandManager commandManager, SeriesPoint seriesPoint)
            : base(commandManager, seriesPoint) {
        }

        /// <summary>
        /// The getter and setter go straight to the point, so whatever the base assigns replaces
        /// the point's array.
        /// </summary>
        protected override double[] Values {
            get { return SeriesPoint.Values; }
            set { SeriesPoint.Values = value; }
        }
    }
    public class SetPointDateTimeValuesCommand : SetPointValuesCommandBase<System.DateTime> {
        public SetPointDateTimeValuesCommand(CommandManager commandManager, SeriesPoint seriesPoint)
            : base(commandManager, seriesPoint) {
        }

        protected override System.DateTime[] Values {
            get { return SeriesPoint.DateTimeValues; }
            set { SeriesPoint.DateTimeValues = value; }
        }
    }
}
