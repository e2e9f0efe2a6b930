/*
 * Supplies the type picker for easing function models. The editor's CreateObjectPickerControl
 * returns an EasingFunctionModelPickerControl built from the editor and the current value. That
 * control changes nothing from its generic base except SupportNoneItem.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.Utils.Localization;
using DevExpress.XtraCharts.Localization;
using DevExpress.Utils;

namespace DevExpress.XtraCharts.Designer.Native {
	public class EasingFunctionModelPickerControl : GenericModelTypePickerControl<EasingFunctionBaseModel>
	{
		/// <summary>
		/// False switches off the base control's none-item support for easing functions.
		/// </summary>
		protected internal override bool SupportNoneItem { get { return false; } }

		public EasingFunctionModelPickerControl(DevExpress.XtraCharts.Design.GenericTypePickerEditor<EasingFunctionBaseModel> editor, object editValue) : base(editor, editValue)
		{
		}
	}

	public class EasingFunctionModelPickerEditor : GenericModelTypePickerEditor<EasingFunctionBaseModel>
	{
		protected override DevExpress.XtraCharts.Design.GenericTypePickerControl<EasingFunctionBaseModel> CreateObjectPickerControl(ITypeDescriptorContext context, object value)
		{
			return new EasingFunctionModelPickerControl(this, value);
		}
	}
}
