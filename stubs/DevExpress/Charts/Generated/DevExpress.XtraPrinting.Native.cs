// Plain stand-in for the vendor's DevExpress.XtraPrinting.Native types that 003 uses: members written from their callers.
namespace DevExpress.XtraPrinting.Native {
	public partial class LocalizableObjectConverter : System.ComponentModel.ExpandableObjectConverter {
		DevExpress.XtraPrinting.Native.LocalizableObjectConverterFilterPropertiesUtils _filterPropertiesUtils;
		public DevExpress.XtraPrinting.Native.LocalizableObjectConverterFilterPropertiesUtils FilterPropertiesUtils { get { return _filterPropertiesUtils ?? (_filterPropertiesUtils = new DevExpress.XtraPrinting.Native.LocalizableObjectConverterFilterPropertiesUtils()); } set { _filterPropertiesUtils = value; } }
	}
}
namespace DevExpress.XtraPrinting.Native {
	public partial class SimpleLocalizableObjectConverter : System.ComponentModel.TypeConverter {
	}
}
namespace DevExpress.XtraPrinting.Native {
	public partial class LocalizableObjectConverterFilterPropertiesUtils {
		public System.ComponentModel.PropertyDescriptorCollection FilterProperties(System.ComponentModel.PropertyDescriptorCollection arg0, System.Collections.Generic.List<string> arg1) {
			System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor> kept = new System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor>();
			foreach (System.ComponentModel.PropertyDescriptor property in arg0)
				if (!arg1.Contains(property.Name))
					kept.Add(property);
			return new System.ComponentModel.PropertyDescriptorCollection(kept.ToArray());
		}
	}
}
