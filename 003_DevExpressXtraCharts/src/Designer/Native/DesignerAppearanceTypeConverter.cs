/*
 * Supplies the fixed drop-down of appearance names for a chart model and turns stored appearance
 * names into display text. Both paths read the chart's AppearanceRepository, and
 * DXDisplayNameAttribute.UseResourceManager decides whether localized or plain names are used.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.Globalization;
	using System.ComponentModel;
	using DevExpress.XtraPrinting.Native;
	using System.ComponentModel.Design;
	using DevExpress.XtraVerticalGrid.Data;
	public class DesignerAppearanceTypeConverter : SimpleLocalizableObjectConverter {
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
			return true;
		}
		/// <summary>
		/// Offers values only for a DescriptorContext and returns null otherwise. With a ChartModel
		/// instance, it lists the repository's localized names when the resource manager is in use
		/// and its plain names when it is not. Without a ChartModel it defers to the base
		/// converter.
		/// </summary>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
			if(!(context is DescriptorContext)) {
				return null;
			}
			ChartModel chartModel = context.Instance as ChartModel;
			AppearanceRepository repository = (chartModel == null) ? null : chartModel.Chart.AppearanceRepository;
			if(DXDisplayNameAttribute.UseResourceManager) {
				if(repository != null) {
					return new StandardValuesCollection(repository.LocalizedNames);
				} else {
					return base.GetStandardValues(context);
				}
			} 
			else {
				if(repository != null) {
					return new StandardValuesCollection(repository.Names);
				} else {
					return base.GetStandardValues(context);
				}
			}
		}
		/// <summary>
		/// Exclusive values mean only the listed appearance names can be chosen, not free text.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
			return true;
		}
		/// <summary>
		/// Looks the stored name up in the chart's appearance repository and returns DisplayName or
		/// Name, following the same UseResourceManager switch as the value list.
		/// </summary>
		string GetDisplayName(string name, ChartModel container, PropertyDescriptor pd) {
			if(DXDisplayNameAttribute.UseResourceManager) {
			return container.Chart.AppearanceRepository[name].DisplayName;
			}
			else {
				return container.Chart.AppearanceRepository[name].Name;
			}
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			string name = value as string;
			// Only string-to-string conversion with a context is translated; every other case goes
			// to the base converter.
			if(name != null && context != null && destinationType == typeof(string)) {
				ChartModel container = context.Instance as ChartModel;
				PropertyDescriptor property = context.PropertyDescriptor;
				// Both a ChartModel instance and a property descriptor are required before the
				// repository lookup runs.
				if(container != null && property != null) {
					return GetDisplayName(name, container, property);
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
