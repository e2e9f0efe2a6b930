/*
 * Supplies the type picker used for circular series animation models. CreateObjectPickerControl on
 * the editor builds a CircularSeriesAnimationModelPickerControl from the editor and the value
 * being edited. The control overrides only SupportNoneItem and otherwise behaves as its generic
 * base.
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
	public class CircularSeriesAnimationModelPickerControl : GenericModelTypePickerControl<CircularSeriesAnimationBaseModel>
	{
		/// <summary>
		/// False here disables the base control's none-item support for this model type.
		/// </summary>
		protected internal override bool SupportNoneItem { get { return false; } }

		public CircularSeriesAnimationModelPickerControl(DevExpress.XtraCharts.Design.GenericTypePickerEditor<CircularSeriesAnimationBaseModel> editor, object editValue) : base(editor, editValue)
		{
		}
	}

	public class CircularSeriesAnimationModelPickerEditor : GenericModelTypePickerEditor<CircularSeriesAnimationBaseModel>
	{
		protected override DevExpress.XtraCharts.Design.GenericTypePickerControl<CircularSeriesAnimationBaseModel> CreateObjectPickerControl(ITypeDescriptorContext context, object value)
		{
			return new CircularSeriesAnimationModelPickerControl(this, value);
		}
	}
}
