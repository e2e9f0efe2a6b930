/*
 * Wraps chart collections in designer models that the property grid and designer commands work
 * with. Each collection model casts the wrapped ChartCollection to its concrete collection type,
 * and its indexer casts the base item to the matching element model. Add and delete requests, plus
 * clear requests for work-time rules and time intervals, go to command objects that
 * InitializeCommandManager builds against the same collection. That method must therefore run
 * before any such request, because until then the command fields are null and a request throws
 * NullReferenceException. ValueDataMembersModel differs: it holds a single command for setting
 * value data members and its indexer returns plain strings.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(DataFilterCollection))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataFilterCollection")]
    public class DataFilterCollectionModel: ChartCollectionBaseModel {
        /// <summary>
        /// Both command fields stay null until InitializeCommandManager runs, and each receives the
        /// collection that Filters returns at that moment.
        /// </summary>
        DevExpress.XtraCharts.Designer.Native.AddDataFilterCommand addCommand;
        DevExpress.XtraCharts.Designer.Native.DeleteDataFilterCommand deleteCommand;
        /// <summary>
        /// Both this and the DataFilterCollection property cast the same ChartCollection, so either
        /// throws InvalidCastException if the wrapped collection is of another type.
        /// </summary>
        DataFilterCollection Filters { get { return (DataFilterCollection)ChartCollection; } }

        /// <summary>
        /// The indexer casts whatever the base indexer returns, so each item of this collection
        /// model must be a DataFilterModel.
        /// </summary>
        public DataFilterModel this[int index] { get { return (DataFilterModel)base[index]; } }

        protected DataFilterCollection DataFilterCollection {
            get { return (DataFilterCollection)ChartCollection; }
        }

        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataFilterCollection.ConjunctionMode"),
        PropertyForOptions,
        ]
        public ConjunctionTypes ConjunctionMode {
            // The getter reads straight from the collection, while the setter does not write the
            // collection itself and instead passes the name and value to SetProperty.
            get { return DataFilterCollection.ConjunctionMode; }
            set { SetProperty("ConjunctionMode", value); }
        }

        protected internal DataFilterCollectionModel(DataFilterCollection collection, CustomModelProvider customModelProvider)
            : base(collection, customModelProvider) {
        }

        internal override void InitializeCommandManager(Native.CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            // Commands are created only after the base initialization has run, and both take the
            // same Filters collection.
            addCommand = new Native.AddDataFilterCommand(commandManager, Filters);
            deleteCommand = new Native.DeleteDataFilterCommand(commandManager, Filters);
        }

        public override void AddNewElement(object parameter) {
            // The parameter is passed on unchanged, so its meaning is decided by the command, not
            // by this model.
            addCommand.Execute(parameter);
        }
        public override void DeleteElement(object parameter) {
            deleteCommand.Execute(parameter);
        }
    }

    [ModelOf(typeof(CustomLegendItemCollection))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItemCollection")]
    public class CustomLegendItemCollectionModel : ChartElementNamedCollectionModel {
        /// <summary>
        /// Same add/delete pattern as the filter collection, but the base class is the
        /// named-collection model.
        /// </summary>
        Native.AddCustomLegendItemCommand addCommand;
        Native.DeleteCustomLegendItemCommand deleteCommand;

        CustomLegendItemCollection Items { get { return (CustomLegendItemCollection)ChartCollection; } }

        /// <summary>
        /// Items must be CustomLegendItemModel instances or the cast throws.
        /// </summary>
        public CustomLegendItemModel this[int index] { get { return (CustomLegendItemModel)base[index]; } }

        protected internal CustomLegendItemCollectionModel(CustomLegendItemCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }

        internal override void InitializeCommandManager(Native.CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new Native.AddCustomLegendItemCommand(commandManager, Items);
            deleteCommand = new Native.DeleteCustomLegendItemCommand(commandManager, Items);
        }

        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        public override void DeleteElement(object parameter) {
            deleteCommand.Execute(parameter);
        }
    }

    [ModelOf(typeof(WorkTimeRuleCollection))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WorkTimeRuleCollection")]
    public class WorkTimeRuleCollectionModel : ChartCollectionBaseModel {
        DevExpress.XtraCharts.Designer.Native.AddWorkTimeRuleCommand addCommand;
        DevExpress.XtraCharts.Designer.Native.DeleteWorkTimeRuleCommand deleteCommand;
        /// <summary>
        /// Only this model and the time-interval model keep a third command for clearing the whole
        /// collection.
        /// </summary>
        DevExpress.XtraCharts.Designer.Native.ClearWorkTimeRulesCommand clearCommand;
        WorkTimeRuleCollection WorkTimeRules { get { return (WorkTimeRuleCollection)ChartCollection; } }

        public WorkTimeRuleModel this[int index] { get { return (WorkTimeRuleModel)base[index]; } }

        protected internal WorkTimeRuleCollectionModel(WorkTimeRuleCollection collection, CustomModelProvider customModelProvider)
            : base(collection, customModelProvider) {
        }

        internal override void InitializeCommandManager(Native.CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new Native.AddWorkTimeRuleCommand(commandManager, WorkTimeRules);
            deleteCommand = new Native.DeleteWorkTimeRuleCommand(commandManager, WorkTimeRules);
            clearCommand = new Native.ClearWorkTimeRulesCommand(commandManager, WorkTimeRules);
        }

        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        public override void DeleteElement(object parameter) {
            deleteCommand.Execute(parameter);
        }
        public override void ClearElements() {
            // The base clear runs first, then the clear command, which is given null as its
            // parameter.
            base.ClearElements();
            clearCommand.Execute(null);
        }
    }

    [ModelOf(typeof(TimeIntervalCollection))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TimeIntervalCollection")]
    public class TimeIntervalCollectionModel : ChartCollectionBaseModel {
        DevExpress.XtraCharts.Designer.Native.AddTimeIntervalCommand addCommand;
        DevExpress.XtraCharts.Designer.Native.DeleteTimeIntervalCommand deleteCommand;
        DevExpress.XtraCharts.Designer.Native.ClearTimeIntervalsCommand clearCommand;
        /// <summary>
        /// Casts the wrapped collection, so it throws if the model was built around a different
        /// collection type.
        /// </summary>
        TimeIntervalCollection TimeIntervals { get { return (TimeIntervalCollection)ChartCollection; } }

        public TimeIntervalModel this[int index] { get { return (TimeIntervalModel)base[index]; } }

        protected internal TimeIntervalCollectionModel(TimeIntervalCollection collection, CustomModelProvider customModelProvider)
            : base(collection, customModelProvider) {
        }

        internal override void InitializeCommandManager(Native.CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new Native.AddTimeIntervalCommand(commandManager, TimeIntervals);
            deleteCommand = new Native.DeleteTimeIntervalCommand(commandManager, TimeIntervals);
            clearCommand = new Native.ClearTimeIntervalsCommand(commandManager, TimeIntervals);
        }

        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        public override void DeleteElement(object parameter) {
            deleteCommand.Execute(parameter);
        }
        public override void ClearElements() {
            // Same order as for work-time rules: base clear first, then the clear command with a
            // null parameter.
            base.ClearElements();
            clearCommand.Execute(null);
        }
    }

    [ModelOf(typeof(ValueDataMemberCollection))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ValueDataMemberCollection")]
    [TypeConverter(typeof(DevExpress.XtraCharts.Designer.Native.ValueDataMemberModelCollectionConverter))]
    public class ValueDataMembersModel : ChartElementModel {
        Native.SetValueDataMemberCommand setValueDataMemberCommand;
        internal ValueDataMemberCollection ValueDataMemberCollection { get { return (ValueDataMemberCollection)Element; } }
        /// <summary>
        /// Returns the stored data member string itself rather than a wrapping model, unlike the
        /// collection models above.
        /// </summary>
        internal string this[int index] { get { return ValueDataMemberCollection[index]; } }
        /// <summary>
        /// Exposes the command so other designer code can set value data members; it is null until
        /// InitializeCommandManager has run.
        /// </summary>
        internal Native.SetValueDataMemberCommand SetDataMemberCommand { get { return setValueDataMemberCommand; } }
        internal override void InitializeCommandManager(Native.CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            // The command is built from the CommandManager property, read only after the base
            // call, not from the method's parameter.
            setValueDataMemberCommand = new Native.SetValueDataMemberCommand(CommandManager, ValueDataMemberCollection);
        }

        protected internal ValueDataMembersModel(ValueDataMemberCollection valueDataMemberCollection, CustomModelProvider customModelProvider)
            : base(valueDataMemberCollection, customModelProvider) {
        }
    }
}
