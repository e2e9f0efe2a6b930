// Plain stand-in for the vendor's DevExpress.Utils.Design types that 003 uses: members written from their callers.
namespace DevExpress.Utils.Design {
	public partial class BooleanTypeConverter : System.ComponentModel.BooleanConverter {
	}
}
namespace DevExpress.Utils.Design {
	public partial class FontTypeConverter : System.Drawing.FontConverter {
	}
}
namespace DevExpress.Utils.Design {
	public partial class SizeTypeConverter : System.Drawing.SizeConverter {
	}
}
namespace DevExpress.Utils.Design {
	public partial class StringAlignmentTypeConvertor : System.ComponentModel.TypeConverter {
	}
}
