/*
 * Exposes the visibility, color and size of a Shadow element to the designer. Each value is read
 * from the wrapped Shadow, and edits are passed to SetProperty with the property's name.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(LocalizableObjectConverter)),
	ModelOf(typeof(Shadow)),
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Shadow")
	]
	public class ShadowModel : ChartElementModel {
		/// <summary>
		/// Casts the base ChartElement to Shadow, so it throws InvalidCastException if the model
		/// wraps anything other than a Shadow.
		/// </summary>
		protected Shadow Shadow {
			get { return (Shadow)ChartElement; }
		}
        [
        PropertyForOptions,
        TypeConverter(typeof(BooleanTypeConverter)),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Shadow.Visible")
		]
		public bool Visible {
            get { return Shadow.Visible; }
			// The literal repeats the property's name, so renaming the property leaves the literal
			// unchanged unless it is edited too.
			set { SetProperty("Visible", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Shadow.Color"),
		PropertyForOptions
        ]
        public Color Color {
            get { return Shadow.Color; }
            set { SetProperty("Color", value); }
        }
        [
        PropertyForOptions,
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Shadow.Size")
        ]
		public int Size {
            get { return Shadow.Size; }
			set { SetProperty("Size", value); }
		}
		protected internal ShadowModel(Shadow shadow, CustomModelProvider customModelProvider) : base(shadow, customModelProvider) { }
	}
}
