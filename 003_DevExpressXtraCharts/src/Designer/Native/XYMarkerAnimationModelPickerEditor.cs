/*
 * Supplies the type picker for XY marker animation models. CreateObjectPickerControl on the editor
 * returns an XYMarkerAnimationModelPickerControl made from the editor and the current value. The
 * control overrides only SupportNoneItem.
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
	public class XYMarkerAnimationModelPickerControl : GenericModelTypePickerControl<XYMarkerAnimationBaseModel>
	{
		/// <summary>
		/// Returning false turns off the base control's none-item support for this model type.
		/// </summary>
		protected internal override bool SupportNoneItem { get { return false; } }

		public XYMarkerAnimationModelPickerControl(DevExpress.XtraCharts.Design.GenericTypePickerEditor<XYMarkerAnimationBaseModel> editor, object editValue) : base(editor, editValue)
		{
		}
	}

	public class XYMarkerAnimationModelPickerEditor : GenericModelTypePickerEditor<XYMarkerAnimationBaseModel>
	{
		protected override DevExpress.XtraCharts.Design.GenericTypePickerControl<XYMarkerAnimationBaseModel> CreateObjectPickerControl(ITypeDescriptorContext context, object value)
		{
			return new XYMarkerAnimationModelPickerControl(this, value);
		}
	}
}
