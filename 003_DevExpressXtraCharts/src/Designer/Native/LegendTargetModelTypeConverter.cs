/*
 * Renders a legend reference as a name, using the edited model's chart to resolve the case where
 * no legend is set.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.ComponentModel;
	using DevExpress.XtraCharts.Native;
	public class LegendTargetModelTypeConverter : TypeConverter {
		/// <summary>
		/// A null legend stands for the chart's main Legend, so its name is shown. The result is
		/// null when the owner is not a ChartElementModel or has no ChartModel ancestor.
		/// </summary>
		string GetLegendName(object owner, LegendModel legend) {
			ChartElementModel model = owner as ChartElementModel;
			if (model != null) {
				ChartModel chartModel = model.FindParent<ChartModel>();
				if (chartModel != null) {
					return (legend == null) ? chartModel.Legend.Name : legend.Name;
				}
			}
			return null;
		}
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
			if (destinationType == typeof(string)) {
				return GetLegendName(context.Instance, value as LegendModel);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
