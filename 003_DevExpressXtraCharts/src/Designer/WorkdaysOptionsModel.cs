/*
 * Models workday settings for the chart designer. These are a Weekday value edited with
 * WorkdaysEditor, plus two date collections, holidays and exact workdays, each wrapped as a
 * KnownDateCollectionModel child. Update creates both collection models from the element's current
 * collections and then rebuilds the children list. The constructor runs Update once, so both
 * fields are filled right after construction.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(WorkdaysOptions))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WorkdaysOptions")]
    [TypeConverter(typeof(LocalizableObjectConverter))]
    public class WorkdaysOptionsModel : ChartElementModel {
        KnownDateCollectionModel holidaysModel;
        KnownDateCollectionModel exactWorkdaysModel;

        protected WorkdaysOptions WorkdaysOptions { get { return (WorkdaysOptions)ChartElement; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WorkdaysOptions.Holidays")]
        [Editor(typeof(HolidayModelCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyForOptions()]
        public KnownDateCollectionModel Holidays {
            // Holidays and ExactWorkdays have no setter. The property grid edits these collection
            // models in place through HolidayModelCollectionEditor and cannot replace them through
            // the property.
            get { return holidaysModel; }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WorkdaysOptions.ExactWorkdays")]
        [Editor(typeof(HolidayModelCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyForOptions()]
        public KnownDateCollectionModel ExactWorkdays {
            get { return exactWorkdaysModel; }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WorkdaysOptions.Workdays")]
        [Editor(typeof(WorkdaysEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyForOptions()]
        public Weekday Workdays {
            get { return WorkdaysOptions.Workdays; }
            set { SetProperty("Workdays", value); }
        }

        protected internal WorkdaysOptionsModel(WorkdaysOptions workdaysOptions, CustomModelProvider customModelProvider) : base(workdaysOptions, customModelProvider) {
            Update();
        }
        /// <summary>
        /// Adds holidays before exact workdays, then the base children. A null model is skipped
        /// rather than added.
        /// </summary>
        internal override void AddChildren() {
            if (holidaysModel != null)
                Children.Add(holidaysModel);
            if (exactWorkdaysModel != null)
                Children.Add(exactWorkdaysModel);
            base.AddChildren();
        }
        internal override void Update() {
            // Both fields are set before ClearChildren and AddChildren because AddChildren reads
            // them. In any other order, the children would be rebuilt from the previous models.
            holidaysModel = CreateModelItem<KnownDateCollectionModel>(WorkdaysOptions.Holidays);
            exactWorkdaysModel = CreateModelItem<KnownDateCollectionModel>(WorkdaysOptions.ExactWorkdays);
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }
}
