using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class GenericTypePickerControl<T> {
		public GenericTypePickerControl() { }
		protected internal virtual bool SupportNoneItem { get; set; }
		protected virtual System.Type[] GetSupportedTypes(System.ComponentModel.ITypeDescriptorContext context) { return default(System.Type[]); }
		public GenericTypePickerControl(object arg0, object arg1) { }
	}
}
