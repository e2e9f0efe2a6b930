/*
 * Lists the concrete types a subclass supports, plus an optional (none) entry, and turns a click
 * into a value of the chosen type. The editor builds the control, calls Fill, then reads EditValue
 * after the drop-down closes; a click runs Pick and then asks the editor to close.
 */
namespace DevExpress.XtraCharts.Design {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	public abstract partial class GenericTypePickerControl<T> : ListBox where T : class {
		const string NoneItem = "(none)";
		readonly GenericTypePickerEditor<T> editor;
		object editValue;
		public object EditValue { get { return editValue; } }
		protected internal virtual bool SupportNoneItem { get { return true; } }
		protected GenericTypePickerControl(GenericTypePickerEditor<T> editor, object editValue) {
			this.editor = editor;
			this.editValue = editValue;
		}
		protected virtual Type[] GetSupportedTypes(ITypeDescriptorContext context) {
			return new Type[0];
		}
		internal void Fill(ITypeDescriptorContext context) {
			Items.Clear();
			if (SupportNoneItem)
				Items.Add(NoneItem);
			foreach (Type type in GetSupportedTypes(context)) {
				// Abstract types are left out because Pick could not instantiate them, and the
				// entry matching the current value's exact runtime type is preselected.
				if (type.IsAbstract)
					continue;
				Items.Add(type);
				if (editValue != null && editValue.GetType() == type)
					SelectedItem = type;
			}
		}
		internal void Pick(object item) {
			Type type = item as Type;
			// The (none) entry is a string, not a Type, so picking it clears the value; picking
			// the type the value already has keeps the existing instance.
			if (type == null)
				editValue = null;
			else if (editValue == null || editValue.GetType() != type)
				editValue = Activator.CreateInstance(type);
		}
		protected override void OnClick(EventArgs e) {
			base.OnClick(e);
			Pick(SelectedItem);
			editor.CloseDropDown();
		}
		protected override void OnFormat(ListControlConvertEventArgs e) {
			base.OnFormat(e);
			Type type = e.ListItem as Type;
			if (type != null)
				e.Value = type.Name;
		}
	}
}
