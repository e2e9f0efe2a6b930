/*
 * Adjusts the property list shown for a chart image model depending on where the chart is hosted.
 * For a web control the property name passed to the filter is Image; for any other host it is
 * ImageUrl.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraPrinting.Native;
	public class ChartImageModelTypeConverter : LocalizableObjectConverter {
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
			PropertyDescriptorCollection properties = base.GetProperties(context, value, attributes);
			ChartImage chartImage = TypeConverterHelper.GetElement<ChartImage>(value);
			// Without a ChartImage or an owning container, the base property set is returned
			// untouched.
			if(chartImage == null) {
				return properties;
			}
			IChartContainer owner = ((IOwnedElement)chartImage).ChartContainer;
			if(owner == null) {
				return properties;
			}
			bool isWebControl = owner.ControlType == ChartContainerType.WebControl;
			// Chooses the one property name handed to the filter: "Image" for web-hosted charts,
			// "ImageUrl" otherwise.
			string propName = isWebControl ? "Image" : "ImageUrl";
			return FilterPropertiesUtils.FilterProperties(properties, new List<string>() { propName });
		}
	}
}
