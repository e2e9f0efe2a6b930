/*
 * Designer model for a Series that adds a points child model and exposes the series name, which
 * also serves as its tree text and its ToString result. Update rebuilds the points model and then
 * defers to the base, whose Update clears and refills Children through this AddChildren. As a
 * result the points model comes first, ahead of the view model.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(Series))]
	public partial class SeriesModel : SeriesBaseModel {
		SeriesPointCollectionModel pointsModel;
		public Series Series { get { return (Series)ChartElement; } }
		public string Name {
			get { return Series.Name; }
			set { SetProperty("Name", value); }
		}
		public SeriesPointCollectionModel Points { get { return pointsModel; } }
		protected internal override string ChartTreeText { get { return Series.Name; } }
		protected internal override string ChartTreeImageKey { get { return "Series"; } }
		protected internal SeriesModel(Series series, CustomModelProvider customModelProvider)
			: base(series, customModelProvider) {
			Update();
		}
		internal override void AddChildren() {
			if (pointsModel != null)
				Children.Add(pointsModel);
			base.AddChildren();
		}
		internal override void Update() {
			pointsModel = CreateModelItem<SeriesPointCollectionModel>(Series.Points);
			base.Update();
		}
		public override string ToString() {
			return Series.Name;
		}
	}
}
