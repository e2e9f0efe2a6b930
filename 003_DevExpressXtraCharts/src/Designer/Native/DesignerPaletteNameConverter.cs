/*
 * Converts a stored palette name into the text shown in the designer. It reads the chart's
 * indicators palette repository or its series palette repository depending on which property is
 * being displayed, and uses localized or plain names by the UseResourceManager switch.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.Globalization;
	using System.ComponentModel;
	using DevExpress.XtraCharts.Design;
	public class DesignerPaletteNameConverter : PaletteTypeConverter {
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			string name = value as string;
			// Only string values converted to string are translated, and only when the context
			// instance is a ChartModel with a property descriptor.
			if(name != null && destinationType == typeof(string)) {
				ChartModel container = context.Instance as ChartModel;
				PropertyDescriptor property = context.PropertyDescriptor;
				if(container != null && property != null) {
					return GetDisplayName(name, container, property);
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		/// <summary>
		/// The property name picks the repository: "IndicatorsPaletteName" reads
		/// IndicatorsPaletteRepository, any other name reads PaletteRepository. The
		/// UseResourceManager flag then selects DisplayName or Name from the entry found.
		/// </summary>
		string GetDisplayName(string name, ChartModel container, PropertyDescriptor pd) {
			if(DXDisplayNameAttribute.UseResourceManager) {
				return pd.Name == "IndicatorsPaletteName" ?
					container.Chart.IndicatorsPaletteRepository[name].DisplayName :
					container.Chart.PaletteRepository[name].DisplayName;
			} else {
				return pd.Name == "IndicatorsPaletteName" ?
					container.Chart.IndicatorsPaletteRepository[name].Name :
					container.Chart.PaletteRepository[name].Name;
			}
		}
	}
}
