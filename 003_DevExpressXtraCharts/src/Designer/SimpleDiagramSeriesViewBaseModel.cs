/*
 * Serves as the abstract designer base for simple-diagram views, giving each one a child model for
 * its series titles. Update rebuilds that model from the view's current Titles, clears Children
 * and re-adds it before the base update; Titles is null until then.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts;

namespace DevExpress.XtraCharts.Designer {	
	[ModelOf(typeof(SimpleDiagramSeriesViewBase))]
	public abstract class SimpleDiagramSeriesViewBaseModel : SeriesViewBaseModel {
		SeriesTitleCollectionModel titlesCollectionModel;
		/// <summary>
		/// Kept from the constructor because Update needs the provider later to build each new
		/// titles model.
		/// </summary>
		readonly CustomModelProvider titlesModelProvider;
		protected SimpleDiagramSeriesViewBase SeriesView { get { return (SimpleDiagramSeriesViewBase)base.SeriesView; } }
		[Browsable(false)]
		public SeriesTitleCollectionModel Titles { get { return titlesCollectionModel; } }
		protected internal SimpleDiagramSeriesViewBaseModel(SimpleDiagramSeriesViewBase seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
			titlesModelProvider = customModelProvider;
		}
		internal override void AddChildren() {
			if (titlesCollectionModel != null)
				Children.Add(titlesCollectionModel);
			base.AddChildren();
		}
		/// <summary>
		/// Creating the new titles model before ClearChildren and AddChildren lets the fresh
		/// instance, not the old one, be listed.
		/// </summary>
		internal override void Update() {
			titlesCollectionModel = new SeriesTitleCollectionModel(SeriesView.Titles, titlesModelProvider);
			ClearChildren();
			AddChildren();
			base.Update();
		}		
	}
}
