/*
 * Designer model over a SeriesBase that exposes its argument data member and holds child models
 * for the series view and for the value data members. Writes to ArgumentDataMember go through
 * SetProperty instead of touching the series directly. Update rebuilds both child models from the
 * current series and then refills Children.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(SeriesBase))]
	public abstract partial class SeriesBaseModel : ChartElementModel {
		ChartElementModel viewModel;
		ValueDataMembersModel valueDataMembersModel;
		public SeriesBase SeriesBase { get { return (SeriesBase)ChartElement; } }
		public string ArgumentDataMember {
			get { return SeriesBase.ArgumentDataMember; }
			set { SetProperty("ArgumentDataMember", value); }
		}
		public ChartElementModel View { get { return viewModel; } }
		public ValueDataMembersModel ValueDataMembers { get { return valueDataMembersModel; } }
		protected internal SeriesBaseModel(object seriesBase, CustomModelProvider customModelProvider)
			: base(seriesBase, customModelProvider) {
		}
		internal override void AddChildren() {
			if (viewModel != null)
				Children.Add(viewModel);
			base.AddChildren();
		}
		/// <summary>
		/// Both models must be rebuilt before AddChildren, which reads the fresh viewModel.
		/// </summary>
		internal override void Update() {
			viewModel = CreateModelItem<ChartElementModel>(SeriesBase.View);
			valueDataMembersModel = CreateModelItem<ValueDataMembersModel>(SeriesBase.ValueDataMembers);
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}
}
