using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class GenericModelTypePickerEditor<T> {
		protected virtual DevExpress.XtraCharts.Design.GenericTypePickerControl<DevExpress.XtraCharts.Designer.FunnelAnimationBaseModel> CreateObjectPickerControl(System.ComponentModel.ITypeDescriptorContext context, object value) { return default(DevExpress.XtraCharts.Design.GenericTypePickerControl<DevExpress.XtraCharts.Designer.FunnelAnimationBaseModel>); }
	}
}
