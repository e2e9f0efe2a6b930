/*
 * Supplies the type picker used for circular marker animation models. The editor's
 * CreateObjectPickerControl returns a CircularMarkerAnimationModelPickerControl built from the
 * editor itself and the current value. That control differs from its generic base only in its
 * SupportNoneItem override.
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
	public class CircularMarkerAnimationModelPickerControl : GenericModelTypePickerControl<CircularMarkerAnimationBaseModel>
	{
		/// <summary>
		/// Returning false turns off the base control's none-item support for this model type.
		/// </summary>
		protected internal override bool SupportNoneItem { get { return false; } }

		public CircularMarkerAnimationModelPickerControl(DevExpress.XtraCharts.Design.GenericTypePickerEditor<CircularMarkerAnimationBaseModel> editor, object editValue) : base(editor, editValue)
		{
		}
	}

	public class CircularMarkerAnimationModelPickerEditor : GenericModelTypePickerEditor<CircularMarkerAnimationBaseModel>
	{
		protected override DevExpress.XtraCharts.Design.GenericTypePickerControl<CircularMarkerAnimationBaseModel> CreateObjectPickerControl(ITypeDescriptorContext context, object value)
		{
			return new CircularMarkerAnimationModelPickerControl(this, value);
		}
	}
}
