/*
 * Wraps radar range-area views, whose two value lines each carry their own marker and border.
 * Update builds four child models from the view's Marker1, Marker2, Border1 and Border2, then
 * rebuilds the Children list before the base update. Until Update runs, these fields and the
 * properties that expose them are null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.RadarRangeAreaSeriesViewTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnRadarRangeArea", "RadarRangeAreaSeriesView"), ModelOf(typeof(RadarRangeAreaSeriesView)), GroupPrefix("View: ")]
	public class RadarRangeAreaSeriesViewModel : RadarAreaSeriesViewModel {
		/// <summary>
		/// Rebuilt on every Update; AddChildren skips any that are still null.
		/// </summary>
		MarkerModel marker1Model, marker2Model;
		CustomBorderModel border1Model, border2Model;
		protected RadarRangeAreaSeriesView SeriesView {
			get { return (RadarRangeAreaSeriesView)base.SeriesView; }
		}
		internal override ChartStringId LocalizationStringId {
			get { return ChartStringId.SvnRadarRangeArea; }
		}
		/// <summary>
		/// Hidden from the property grid and code completion; the paired Marker1/Marker2 and
		/// Border1/Border2 members take their place.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public CustomBorderModel Border { get; private set; }
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public MarkerModel MarkerOptions { get; private set; }
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public DefaultBoolean MarkerVisibility { get; private set; }
		/// <summary>
		/// Shares group name and index 0 with Marker1, so the switch and the marker settings appear
		/// in one options group.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Marker1Visibility"), PropertyForOptions("Marker1 Options", 0)]
		public DefaultBoolean Marker1Visibility {
			get { return SeriesView.Marker1Visibility; }
			set { SetProperty("Marker1Visibility", value); }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Marker2Visibility"), PropertyForOptions("Marker2 Options", 1)]
		public DefaultBoolean Marker2Visibility {
			get { return SeriesView.Marker2Visibility; }
			set { SetProperty("Marker2Visibility", value); }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Marker1"), PropertyForOptions, AllocateToGroup("Marker1 Options", 0)]
		public MarkerModel Marker1 {
			get { return marker1Model; }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Marker2"), PropertyForOptions, AllocateToGroup("Marker2 Options", 1)]
		public MarkerModel Marker2 {
			get { return marker2Model; }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Border1")]
		public CustomBorderModel Border1 {
			get { return border1Model; }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Border2")]
		public CustomBorderModel Border2 {
			get { return border2Model; }
		}
		protected internal RadarRangeAreaSeriesViewModel(RadarRangeAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
		}
		/// <summary>
		/// Appends markers, then borders, then the base class's children; the null checks cover
		/// calls made before Update.
		/// </summary>
		internal override void AddChildren() {
			if (marker1Model != null)
				Children.Add(marker1Model);
			if (marker2Model != null)
				Children.Add(marker2Model);
			if (border1Model != null)
				Children.Add(border1Model);
			if (border2Model != null)
				Children.Add(border2Model);
			base.AddChildren();
		}
		/// <summary>
		/// With no SeriesBaseModel parent the list is empty. Otherwise indices 0 and 1 are read
		/// unchecked, so the parent needs at least two ValueDataMembers; entries A and B yield
		/// Value 1 bound to A and Value 2 bound to B.
		/// </summary>
		internal override List<DataMemberInfo> GetDataMembersInfo() {
			SeriesBaseModel model = Parent as SeriesBaseModel;
			List<DataMemberInfo> members = new List<DataMemberInfo>();
			if (model != null) {
				members.Add(new DataMemberInfo("Value1DataMember", "Value 1", model.ValueDataMembers[0], ValueScaleTypes));
				members.Add(new DataMemberInfo("Value2DataMember", "Value 2", model.ValueDataMembers[1], ValueScaleTypes));
			}
			return members;
		}
		/// <summary>
		/// Models are created before ClearChildren and AddChildren so the new instances are listed,
		/// and clearing first stops the re-add from duplicating entries.
		/// </summary>
		internal override void Update() {
			marker1Model = CreateModelItem<MarkerModel>(SeriesView.Marker1);
			marker2Model = CreateModelItem<MarkerModel>(SeriesView.Marker2);
			border1Model = CreateModelItem<CustomBorderModel>(SeriesView.Border1);
			border2Model = CreateModelItem<CustomBorderModel>(SeriesView.Border2);
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}
}
