/*
 * Renders a dock-target model as text by unwrapping its chart element and asking AnnotationHelper
 * for the dock target's name.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using DevExpress.XtraCharts.Native;
	public class DockTargetModelTypeConverter : TypeConverter {
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if (destinationType == typeof(string)) {
				ChartElementModel model = value as ChartElementModel;
				// A value that is not a ChartElementModel, or whose element is not an IDockTarget,
				// is passed on as null.
				IDockTarget dockTarget = (model != null) ? model.ChartElement as IDockTarget : null;
				return AnnotationHelper.GetDockTargetName(dockTarget);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
