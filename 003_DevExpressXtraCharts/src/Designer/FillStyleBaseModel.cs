/*
 * Designer model for fill styles whose only possible child is a model of the style's options,
 * built in the constructor through Update.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(FillStyleBase))]
	public abstract partial class FillStyleBaseModel : ChartElementModel {
		FillOptionsBaseModel optionsModel;
		protected FillStyleBase FillStyle { get { return (FillStyleBase)ChartElement; } }
		public FillOptionsBaseModel Options {
			get { return optionsModel; }
			// Setting Options replaces the stored model without touching Children, and the next
			// Update rebuilds the model from the fill style's options.
			set { optionsModel = value; }
		}
		protected internal FillStyleBaseModel(object fillStyle, CustomModelProvider customModelProvider)
			: base(fillStyle, customModelProvider) {
			Update();
		}
		internal virtual bool NeedUpdate() {
			return false;
		}
		internal override void AddChildren() {
			if (optionsModel != null)
				Children.Add(optionsModel);
			base.AddChildren();
		}
		internal override void Update() {
			optionsModel = CreateModelItem<FillOptionsBaseModel>(FillStyle.Options);
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}
}
