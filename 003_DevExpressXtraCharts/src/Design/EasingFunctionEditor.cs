/*
 * Provides a property-grid drop-down editor for easing functions. It lists every non-abstract
 * subclass of EasingFunctionBase in the assembly that defines Chart, preselects the entry for the
 * current value's runtime type, and returns a new instance of the chosen type. Unlike the
 * animation editor, the list does not depend on the edited property's declared type. List entries
 * wrap a Type and compare by it, which lets preselection match an existing entry.
 */
namespace DevExpress.XtraCharts.Design {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Drawing.Design;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Reflection;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using DevExpress.Charts.Native;
	using DevExpress.Utils;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Designer;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraEditors;
	using DevExpress.XtraPrinting.Native;
	public class EasingFunctionEditor : UITypeEditor {
		/// <summary>
		/// Wraps one easing-function Type as a list entry; two entries are equal when they wrap the
		/// same Type.
		/// </summary>
		class EasingFunctionListBoxItem {
			public static bool operator ==(EasingFunctionListBoxItem a, EasingFunctionListBoxItem b) {
				// If both are null, or both are same instance, return true.
				if(object.ReferenceEquals(a, b)) {
					return true;
				}
				// If one is null, but not both, return false.
				if ((object)a == null || (object)b == null) {
					return false;
				}
				return a.easingFunctionType == b.easingFunctionType;
			}
			public static bool operator !=(EasingFunctionListBoxItem a, EasingFunctionListBoxItem b) {
				return !(a == b);
			}
			Type easingFunctionType;
			public EasingFunctionListBoxItem(Type easingFunctionType) {
				this.easingFunctionType = easingFunctionType;
			}
			/// <summary>
			/// Compares by wrapped Type only; an entry whose own Type is null is never equal to
			/// another entry here.
			/// </summary>
			public override bool Equals(object obj) {
				if (obj == null) {
					return false;
				}
				EasingFunctionListBoxItem item = obj as EasingFunctionListBoxItem;
				if ((object)item == null) {
					return false;
				}
				if (easingFunctionType == null) return false;
				return easingFunctionType == item.easingFunctionType;
			}
			public bool Equals(EasingFunctionListBoxItem easingFunctionListBoxItem) {
				if (easingFunctionListBoxItem == null)
					return false;
				return easingFunctionType == easingFunctionListBoxItem.easingFunctionType;
			}
			/// <summary>
			/// Hashes the wrapped Type, consistent with the type-based Equals.
			/// </summary>
			public override int GetHashCode() {
				return easingFunctionType.GetHashCode();
			}
			/// <summary>
			/// Builds the function through the public parameterless constructor, so it always
			/// starts with default settings.
			/// </summary>
			public EasingFunctionBase CreateEasingFunction() {
				return (EasingFunctionBase)Activator.CreateInstance(easingFunctionType);
			}
			/// <summary>
			/// Uses the DisplayName attribute text. When there are zero or several such attributes,
			/// the debug assert fires and the type name is shown instead.
			/// </summary>
			public override string ToString() {
				object[] displayNameAttributes = easingFunctionType.GetCustomAttributes(typeof(System.ComponentModel.DisplayNameAttribute), false);
				ChartDebug.Assert(displayNameAttributes.Length == 0x1, String.Format("The {0} class has no or has more than one DisplayName attributes. It requires that non abstract class derived from the EasingFunction class has the DisplayName attribute to show user-friendly easing function name in Design-Time.", easingFunctionType.Name));
				if (displayNameAttributes.Length != 0x1) {
					return easingFunctionType.Name;
				}
				return ((System.ComponentModel.DisplayNameAttribute)displayNameAttributes[0x0]).DisplayName;
			}
		}
		/// <summary>
		/// Ignores the context and always lists concrete descendants of EasingFunctionBase, never
		/// the base class itself.
		/// </summary>
		void FillListBox(ListBoxControl listBox, ITypeDescriptorContext context) {
			Assembly chartAssembly = Assembly.GetAssembly(typeof(Chart));
			IEnumerable<Type> types = chartAssembly.GetTypes().Where(type => type.IsSubclassOf(typeof(EasingFunctionBase)) && !type.IsAbstract);
			foreach (Type type in types) {
				listBox.Items.Add(new EasingFunctionListBoxItem(type));
			}
		}
		/// <summary>
		/// Relies on type-based equality so that the new entry stands for the already listed entry
		/// of the same type.
		/// </summary>
		void SetSelectedItem(ListBoxControl listBox, object value) {
			listBox.SelectedItem = new EasingFunctionListBoxItem(value.GetType());
		}
		/// <summary>
		/// Returns the value unchanged when no provider or editor service is available, so no
		/// drop-down appears.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			if (provider == null) return value;
			IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (editorService == null) return value;
			using (ListBoxControl listBox = new ListBoxControl()) {
				listBox.SelectionMode = SelectionMode.One;
				// Closes the drop-down as soon as the selection changes, so one click commits.
				listBox.SelectedIndexChanged += (sender, e) => editorService.CloseDropDown();
				FillListBox(listBox, context);
				SetSelectedItem(listBox, value);
				editorService.DropDownControl(listBox);
				// Always creates a new default instance, even if the same type is reselected.
				return ((EasingFunctionListBoxItem)listBox.SelectedItem).CreateEasingFunction();
			}
		}
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.DropDown;
		}
	}
}
