/*
 * Supplies the type picker for XY series animation models. The editor's CreateObjectPickerControl
 * builds an XYSeriesAnimationModelPickerControl from the editor and the value being edited. The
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
	public class XYSeriesAnimationModelPickerControl : GenericModelTypePickerControl<XYSeriesAnimationBaseModel>
	{
		/// <summary>
		/// False disables the base control's none-item support for this model type.
		/// </summary>
		protected internal override bool SupportNoneItem { get { return false; } }

		public XYSeriesAnimationModelPickerControl(DevExpress.XtraCharts.Design.GenericTypePickerEditor<XYSeriesAnimationBaseModel> editor, object editValue) : base(editor, editValue)
		{
		}
	}

	public class XYSeriesAnimationModelPickerEditor : GenericModelTypePickerEditor<XYSeriesAnimationBaseModel>
	{
		protected override DevExpress.XtraCharts.Design.GenericTypePickerControl<XYSeriesAnimationBaseModel> CreateObjectPickerControl(ITypeDescriptorContext context, object value)
		{
			return new XYSeriesAnimationModelPickerControl(this, value);
		}
	}
}
