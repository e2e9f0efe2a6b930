/*
 * Extends the axis model with a model of the axis strips collection, placed in the model tree
 * ahead of the base axis children.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(Axis2D))]
	public abstract partial class Axis2DModel : AxisBaseModel {
		StripCollectionModel stripsModel;
		public StripCollectionModel Strips { get { return stripsModel; } }
		protected internal Axis2DModel(object axis, CustomModelProvider customModelProvider)
			: base(axis, customModelProvider) {
		}
		internal override void AddChildren() {
			if (stripsModel != null)
				Children.Add(stripsModel);
			base.AddChildren();
		}
		internal override void Update() {
			// Builds a new strips model from the axis on every call, then refreshes Children so
			// that the strips come before whatever the base adds.
			stripsModel = CreateModelItem<StripCollectionModel>(((Axis2D)ChartElement).Strips);
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}
}
