/*
 * Defines the groups of chart view types used by the add-series gallery, with a simple holder for
 * a name and a list per group. ConstructViewTypeGroups builds fourteen groups in a fixed order:
 * bar, 3D bar, point and bubble, line, 3D line, area, 3D area, range, pie and doughnut, funnel,
 * radar, polar, financial and Gantt. Each title is looked up through ChartDesignerLocalizer when
 * the method runs.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraCharts.Designer.Localization;
namespace DevExpress.XtraCharts.Designer {
	public class ViewTypeGroup {
		/// <summary>
		/// Every call returns a new list of new groups, so a caller can change its copy without
		/// affecting other calls. Groups stay in the order they are added here.
		/// </summary>
		internal static List<ViewTypeGroup> ConstructViewTypeGroups() {
			List<ViewTypeGroup> groups = new List<ViewTypeGroup>();
			// groupName is reused, and each title is fetched just before its group is created.
			string groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_BarSeriesGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Bar, ViewType.StackedBar, ViewType.FullStackedBar, ViewType.SideBySideStackedBar, ViewType.SideBySideFullStackedBar}));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_BarSeries3DGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Bar3D, ViewType.StackedBar3D, ViewType.FullStackedBar3D, ViewType.ManhattanBar, ViewType.SideBySideStackedBar3D, ViewType.SideBySideFullStackedBar3D}));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_PointAndBubbleSeriesGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Point, ViewType.Bubble }));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_LineSeriesGroup);
			// The 2D line group also holds ScatterLine and SwiftPlot, seven types in all.
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Line, ViewType.StackedLine, ViewType.FullStackedLine, ViewType.StepLine, ViewType.Spline,
				ViewType.ScatterLine, ViewType.SwiftPlot}));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_LineSeries3DGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Line3D, ViewType.StackedLine3D, ViewType.FullStackedLine3D, ViewType.StepLine3D, ViewType.Spline3D }));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_AreaSeriesGroup);
			// The order inside each list is the stored order of that group's view types, so moving
			// an entry changes only its place within the group.
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Area, ViewType.StackedArea, ViewType.FullStackedArea, ViewType.StackedStepArea,
				ViewType.FullStackedSplineArea, ViewType.StepArea, ViewType.SplineArea, ViewType.StackedSplineArea, ViewType.FullStackedStepArea }));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_AreaSeries3DGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Area3D, ViewType.StackedArea3D, ViewType.FullStackedArea3D, ViewType.StepArea3D,
				ViewType.SplineArea3D, ViewType.StackedSplineArea3D, ViewType.FullStackedSplineArea3D }));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_RangeSeriesGroup);
			// The range group mixes 2D and 3D types, so RangeArea3D sits here and not in the 3D
			// area group.
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.RangeBar, ViewType.SideBySideRangeBar, ViewType.RangeArea, ViewType.RangeArea3D }));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_PieAndDoughnutSeriesGroup);
			// Pie3D and Doughnut3D are kept with their 2D forms rather than in a separate 3D
			// group.
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Pie, ViewType.Doughnut, ViewType.NestedDoughnut, ViewType.Pie3D, ViewType.Doughnut3D}));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_FunnelSeriesGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Funnel, ViewType.Funnel3D }));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_RadarSeriesGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.RadarPoint, ViewType.RadarLine, ViewType.ScatterRadarLine, ViewType.RadarArea,
				ViewType.RadarRangeArea}));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_PolarSeriesGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.PolarPoint, ViewType.PolarLine, ViewType.ScatterPolarLine, ViewType.PolarArea,
				ViewType.PolarRangeArea}));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_FinancialSeriesGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Stock, ViewType.CandleStick}));
			groupName = ChartDesignerLocalizer.GetString(ChartDesignerStringId.AddSeriesGallery_GanttSeriesGroup);
			groups.Add(new ViewTypeGroup(groupName, new List<ViewType>() { ViewType.Gantt, ViewType.SideBySideGantt}));
			return groups;
		}
		readonly string name;
		/// <summary>
		/// The list is kept by reference as passed in, and ViewTypes returns that same list, so
		/// changes made through either side show up in the group.
		/// </summary>
		readonly List<ViewType> viewTypes;
		public string Name { get { return name; } }
		public List<ViewType> ViewTypes { get { return viewTypes; } } 
		/// <summary>
		/// Only viewTypes is checked for null. A null name and an empty list are both accepted.
		/// </summary>
		public ViewTypeGroup(string name, List<ViewType> viewTypes) {
			if (viewTypes == null)
				throw new ArgumentNullException("viewTypes");
			this.name = name;
			this.viewTypes = viewTypes;
		}
	}
}
