/*
 * Shows a drop-down for choosing the series group of a series view. EditValue unwraps the designer
 * instance through the overridable GetChartElementInstance. It needs a view that supports series
 * groups and a series that owns that view. It builds group wrappers from that series and returns
 * the group the user picks. When a requirement fails or no group is picked, it returns the
 * incoming value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Design {
    public class SeriesGroupTypeEditor : UITypeEditor {
        /// <summary>
        /// Unwraps a FakeComponent to the object it holds; any other instance passes through
        /// unchanged. Subclasses override this to map their own designer instances.
        /// </summary>
        protected virtual object GetChartElementInstance(object designerInstance) {
            object element = designerInstance;
            FakeComponent fake = element as FakeComponent;
            if(fake != null)
                element = fake.Object;
            return element;
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.DropDown;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object val) {
            SeriesViewBase seriesView = GetChartElementInstance(context.Instance) as SeriesViewBase;
            ISupportSeriesGroups supports = seriesView as ISupportSeriesGroups;
            if (provider == null || seriesView == null || supports == null)
                return val;
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            Series series = ((IOwnedElement)seriesView).Owner as Series;
            if (edSvc == null || series == null)
                return val;
            SeriesGroupWrappers wrappers = SeriesGroupsHelper.CreateSeriesGroupWrappers(series);
            using (SeriesGroupSelectControl control = new SeriesGroupSelectControl(edSvc, wrappers, supports.SeriesGroup)) {
                edSvc.DropDownControl(control);
                // When the control reports no current group, the incoming value is returned
                // unchanged.
                return control.CurrentGroup == null ? val : control.CurrentGroup;
            }
        }
    }
}
