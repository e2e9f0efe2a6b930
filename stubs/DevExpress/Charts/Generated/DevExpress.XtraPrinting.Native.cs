// Plain stand-in for the vendor's DevExpress.XtraPrinting.Native types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting.Native {
	public partial class LocalizableObjectConverter : System.ComponentModel.ExpandableObjectConverter {
		public object FilterPropertiesUtils { get; set; }
	}
}
namespace DevExpress.XtraPrinting.Native {
	public partial class SimpleLocalizableObjectConverter : System.ComponentModel.TypeConverter {
	}
}
