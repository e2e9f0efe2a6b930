// Plain stand-in for the vendor's DevExpress.Data.Design types that 003 uses: members written from their callers.
namespace DevExpress.Data.Design {
	public partial class DataSourceConverter : System.ComponentModel.TypeConverter {
		public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context) { return true; }
		// The data sources among the container's components: lists and list sources; none without a container.
		public override StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context) {
			System.Collections.ArrayList values = new System.Collections.ArrayList();
			if (context != null && context.Container != null)
				foreach (System.ComponentModel.IComponent component in context.Container.Components)
					if (component is System.Collections.IList || component is System.ComponentModel.IListSource)
						values.Add(component);
			return new StandardValuesCollection(values);
		}
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType) {
			return value == null && destinationType == typeof(string) ? "(none)" : base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
namespace DevExpress.Data.Design {
	public partial interface IDataSourceCollectorService {
		System.Collections.IEnumerable GetDataSources();
	}
}
