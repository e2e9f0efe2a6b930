/*
 * Provides a property-grid drop-down editor for animation properties. It lists every non-abstract
 * subclass of the edited property's type found in the assembly that defines Chart, preselects the
 * entry for the current value's runtime type, and returns a new instance of the type the user
 * picks. List entries wrap a Type and compare by that Type, which is how preselection finds the
 * entry already in the list.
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
	using DevExpress.Skins;
	using DevExpress.Utils;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Designer;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraEditors;
	using DevExpress.XtraPrinting.Native;
	public class AnimationEditor : UITypeEditor {
		/// <summary>
		/// Wraps one animation Type as a list entry; two entries are equal when they wrap the same
		/// Type, whatever the instances.
		/// </summary>
		class AnimationListBoxItem {
			public static bool operator ==(AnimationListBoxItem a, AnimationListBoxItem b) {
				// If both are null, or both are same instance, return true.
				if(object.ReferenceEquals(a, b)) {
					return true;
				}
				// If one is null, but not both, return false.
				if ((object)a == null || (object)b == null) {
					return false;
				}
				return a.animationType == b.animationType;
			}
			public static bool operator !=(AnimationListBoxItem a, AnimationListBoxItem b) {
				return !(a == b);
			}
			Type animationType;
			public AnimationListBoxItem(Type animationType) {
				this.animationType = animationType;
			}
			/// <summary>
			/// Matches the operators: equality is by wrapped Type only, so a freshly built entry
			/// equals the one already in the list.
			/// </summary>
			public override bool Equals(object obj) {
				if (obj == null) {
					return false;
				}
				AnimationListBoxItem item = obj as AnimationListBoxItem;
				if ((object)item == null) {
					return false;
				}
				return animationType == item.animationType;
			}
			public bool Equals(AnimationListBoxItem animationListBoxItem) {
				if (animationListBoxItem == null) {
					return false;
				}
				return animationType == animationListBoxItem.animationType;
			}
			/// <summary>
			/// Hashes the wrapped Type so that equal entries hash alike, consistent with Equals.
			/// </summary>
			public override int GetHashCode() {
				return animationType.GetHashCode();
			}
			/// <summary>
			/// Builds the animation through the type's public parameterless constructor, so the
			/// result always has default settings.
			/// </summary>
			public AnimationBase CreateAnimation() {
				return (AnimationBase)Activator.CreateInstance(animationType);
			}
			/// <summary>
			/// Shows the DisplayName attribute text. If the type declares no DisplayName attribute
			/// or several, the debug assert fires and the plain type name is shown.
			/// </summary>
			public override string ToString() {
				object[] displayNameAttributes = animationType.GetCustomAttributes(typeof(System.ComponentModel.DisplayNameAttribute), false);
				ChartDebug.Assert(displayNameAttributes.Length == 0x1, String.Format("The {0} class has no or has more than one DisplayName attributes. It requires that non abstract class derived from the AnimationBase class has the DisplayName attribute to show user-friendly animation name in Design-Time.", animationType.Name));
				if (displayNameAttributes.Length != 0x1) {
					return animationType.Name;
				}
				return ((System.ComponentModel.DisplayNameAttribute)displayNameAttributes[0x0]).DisplayName;
			}
		}
		/// <summary>
		/// Lists only strict subclasses of the property type, because IsSubclassOf excludes the
		/// type itself and abstract types are dropped. For example, a property typed with an
		/// abstract base shows only its concrete descendants from the chart assembly.
		/// </summary>
		void FillListBox(ListBoxControl listBox, ITypeDescriptorContext context) {
			Type propertyType = context.PropertyDescriptor.PropertyType;
			ChartDebug.Assert(propertyType.IsSubclassOf(typeof(AnimationBase)), "The SeriesPointAnimationEditor can't fill the list box, because the type of the property is not an AnimationBase subclass.");
			Assembly chartAssembly = Assembly.GetAssembly(typeof(Chart));
			IEnumerable<Type> types = chartAssembly.GetTypes().Where(type => type.IsSubclassOf(propertyType) && !type.IsAbstract);
			foreach (Type type in types) {
				listBox.Items.Add(new AnimationListBoxItem(type));
			}
		}
		/// <summary>
		/// Assigns a new entry with the current value's runtime type; because equality is
		/// type-based, it stands for the listed entry of that type.
		/// </summary>
		void SetSelectedItem(ListBoxControl listBox, object value) {
			listBox.SelectedItem = new AnimationListBoxItem(value.GetType());
		}
		/// <summary>
		/// Without a provider or a Windows Forms editor service, the value comes back unchanged and
		/// no list is shown.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			if (provider == null) return value;
			IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (editorService == null) return value;
			using (ListBoxControl listBox = new ListBoxControl()) {
				listBox.SelectionMode = SelectionMode.One;
				// Picking an entry closes the drop-down at once, so a single click commits the
				// choice.
				listBox.SelectedIndexChanged += (sender, e) => editorService.CloseDropDown();
				FillListBox(listBox, context);
				SetSelectedItem(listBox, value);
				editorService.DropDownControl(listBox);
				// Returns a fresh instance even when the user keeps the current type, so earlier
				// settings on the old animation object are replaced by defaults.
				return ((AnimationListBoxItem)listBox.SelectedItem).CreateAnimation();
			}
		}
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.DropDown;
		}
	}
}
