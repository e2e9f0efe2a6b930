/*
 * Shows a drop-down calendar for editing a date property in a property grid. The drop-down closes
 * as soon as the calendar's value changes, and the calendar's selection start becomes the new
 * value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraEditors;
using System.Windows.Forms.Design;
namespace DevExpress.XtraCharts.Design {
	public class DateEditor : UITypeEditor {
		/// <summary>
		/// Kept as a field so the calendar's change handler can close the drop-down that EditValue
		/// opened.
		/// </summary>
		IWindowsFormsEditorService editorService;
		VistaCalendarControl calendar = new VistaCalendarControl();
		public DateEditor() {
			this.calendar.EditValueChanged += new EventHandler(Calendar_EditValueChanged);
		}
		void Calendar_EditValueChanged(object sender, EventArgs e) {
			editorService.CloseDropDown();
		}
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			// With no provider, or a provider lacking the service, the value comes back unchanged.
			if(provider != null)
				editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if(editorService != null) {
				calendar.EditValue = value;
				editorService.DropDownControl(calendar);
				// DropDownControl blocks until the drop-down closes, so the selection is read only
				// after the user picks a date.
				value = calendar.SelectionStart;
			}
			return value;
		}
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.DropDown;
		}
	}
}
