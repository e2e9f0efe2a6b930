namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage5 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup5 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.ContentArrangementRibbonPageGroup ContentArrangementRibbonPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.PieLabelsRibbonPageGroup PieLabelsRibbonPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.PieStyleRibbonPageGroup PieStyleRibbonPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup ColoringOptionsRibbonPageGroup3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.GaugesToolsRibbonPageCategory GaugesToolsRibbonPageCategory1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup5 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.ContentArrangementRibbonPageGroup ContentArrangementRibbonPageGroup2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.GaugeStyleRibbonPageGroup GaugeStyleRibbonPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.GaugesLabelsRibbonPageGroup GaugesLabelsRibbonPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.CardsToolsRibbonPageCategory CardsToolsRibbonPageCategory1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage7 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup7 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup7 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage7 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup7 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.ContentArrangementRibbonPageGroup ContentArrangementRibbonPageGroup3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.RangeFilterToolsRibbonPageCategory RangeFilterToolsRibbonPageCategory1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage8 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup8 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup8 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage8 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup8 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.RangeFilterSeriesTypeRibbonPageGroup RangeFilterSeriesTypeRibbonPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.RangeFilterInteractivityRibbonPageGroup RangeFilterInteractivityRibbonPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup ColoringOptionsRibbonPageGroup4 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.ChoroplethMapToolsRibbonPageCategory ChoroplethMapToolsRibbonPageCategory1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage9 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup9 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup7 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup9 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage9 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup9 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MapShapefileRibbonPageGroup MapShapefileRibbonPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MapNavigationPageGroup MapNavigationPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MapShapeLabelsAttributePageGroup MapShapeLabelsAttributePageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MapLegendPositionPageGroup MapLegendPositionPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.GeoPointMapToolsRibbonPageCategory GeoPointMapToolsRibbonPageCategory1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage10 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup10 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup8 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup10 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.GeoPointMapClusterizationRibbonPageGroup GeoPointMapClusterizationRibbonPageGroup1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage10 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup10 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MapShapefileRibbonPageGroup MapShapefileRibbonPageGroup2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MapNavigationPageGroup MapNavigationPageGroup2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.MapShapeLabelsAttributePageGroup MapShapeLabelsAttributePageGroup2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.BubbleMapToolsRibbonPageCategory BubbleMapToolsRibbonPageCategory1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage11 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup11 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
    }
}
