/*
 * Shows a subclass-created type picker in a drop-down for a property grid and returns whatever
 * value the picker holds once the drop-down closes.
 */
namespace DevExpress.XtraCharts.Design {
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms.Design;
	public abstract partial class GenericTypePickerEditor<T> : UITypeEditor where T : class {
		/// <summary>
		/// Kept so that the picker control can close the drop-down through CloseDropDown after a
		/// click.
		/// </summary>
		IWindowsFormsEditorService editorService;
		protected abstract GenericTypePickerControl<T> CreateObjectPickerControl(ITypeDescriptorContext context, object value);
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.DropDown;
		}
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			editorService = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			// With no editor service, including a null provider, the incoming value is returned
			// unchanged.
			if (editorService == null)
				return value;
			GenericTypePickerControl<T> control = CreateObjectPickerControl(context, value);
			control.Fill(context);
			editorService.DropDownControl(control);
			return control.EditValue;
		}
		internal void CloseDropDown() {
			if (editorService != null)
				editorService.CloseDropDown();
		}
	}
}
