/*
 * Base designer model for axes that keeps an optional qualitative scale options model as a child.
 * Subclasses supply those options by overriding UserQualitativeScaleOptions, which returns null
 * here, so by default no such child exists.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(AxisBase))]
	public abstract partial class AxisBaseModel : ChartElementModel {
		QualitativeScaleOptionsModel qualitativeScaleOptionsModel;
		protected Axis Axis { get { return (Axis)ChartElement; } }
		protected virtual QualitativeScaleOptions UserQualitativeScaleOptions { get { return null; } }
		protected QualitativeScaleOptionsModel QualitativeScaleOptionsModel { get { return qualitativeScaleOptionsModel; } }
		protected internal AxisBaseModel(object axis, CustomModelProvider customModelProvider)
			: base(axis, customModelProvider) {
		}
		internal override void AddChildren() {
			if (qualitativeScaleOptionsModel != null)
				Children.Add(qualitativeScaleOptionsModel);
			base.AddChildren();
		}
		internal override void Update() {
			// CreateModelItem returns null for null options, and AddChildren then skips the child.
			qualitativeScaleOptionsModel = CreateModelItem<QualitativeScaleOptionsModel>(UserQualitativeScaleOptions);
			ClearChildren();
			AddChildren();
			base.Update();
		}
		public object EditorValueToNative(string value) {
			// Passes the editor string through unchanged.
			return value;
		}
	}
}
