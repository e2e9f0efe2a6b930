/*
 * Drop-down editor for a Weekday value. It shows a WorkdaysControl seeded with the current value
 * and returns the control's Workdays once the drop-down closes. Without a provider, an editor
 * service or a Weekday value, it returns the value unchanged.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DevExpress.XtraCharts.Design {
	class WorkdaysEditor : System.Drawing.Design.UITypeEditor {
		#region Implementation
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) {
			return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object val) {
			if(provider == null || !(val is Weekday)) return val;
			IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if(service == null) return val;
			using(WorkdaysControl control = new WorkdaysControl((Weekday)val)) {
				service.DropDownControl(control);
				return control.Workdays;
			}
		} 
		#endregion
	}
}
