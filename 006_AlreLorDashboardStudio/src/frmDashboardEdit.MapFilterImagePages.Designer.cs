using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup9 { get { return _MasterFilterRibbonPageGroup9; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MasterFilterRibbonPageGroup9 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup11 { get { return _InteractivitySettingsRibbonPageGroup11; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _InteractivitySettingsRibbonPageGroup11 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.GeoPointMapClusterizationRibbonPageGroup GeoPointMapClusterizationRibbonPageGroup2 { get { return _GeoPointMapClusterizationRibbonPageGroup2; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _GeoPointMapClusterizationRibbonPageGroup2 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage11 { get { return _DashboardItemDesignRibbonPage11; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DashboardItemDesignRibbonPage11 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup11 { get { return _CommonItemDesignRibbonPageGroup11; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _CommonItemDesignRibbonPageGroup11 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MapShapefileRibbonPageGroup MapShapefileRibbonPageGroup3 { get { return _MapShapefileRibbonPageGroup3; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MapShapefileRibbonPageGroup3 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MapNavigationPageGroup MapNavigationPageGroup3 { get { return _MapNavigationPageGroup3; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MapNavigationPageGroup3 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MapShapeLabelsAttributePageGroup MapShapeLabelsAttributePageGroup3 { get { return _MapShapeLabelsAttributePageGroup3; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MapShapeLabelsAttributePageGroup3 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MapLegendPositionPageGroup MapLegendPositionPageGroup2 { get { return _MapLegendPositionPageGroup2; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MapLegendPositionPageGroup2 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.WeightedLegendPageGroup WeightedLegendPageGroup1 { get { return _WeightedLegendPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _WeightedLegendPageGroup1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.PieMapToolsRibbonPageCategory PieMapToolsRibbonPageCategory1 { get { return _PieMapToolsRibbonPageCategory1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _PieMapToolsRibbonPageCategory1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage12 { get { return _DataRibbonPage12; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DataRibbonPage12 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup12 { get { return _FilteringRibbonPageGroup12; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _FilteringRibbonPageGroup12 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup10 { get { return _MasterFilterRibbonPageGroup10; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MasterFilterRibbonPageGroup10 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup12 { get { return _InteractivitySettingsRibbonPageGroup12; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _InteractivitySettingsRibbonPageGroup12 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.GeoPointMapClusterizationRibbonPageGroup GeoPointMapClusterizationRibbonPageGroup3 { get { return _GeoPointMapClusterizationRibbonPageGroup3; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _GeoPointMapClusterizationRibbonPageGroup3 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage12 { get { return _DashboardItemDesignRibbonPage12; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DashboardItemDesignRibbonPage12 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup12 { get { return _CommonItemDesignRibbonPageGroup12; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _CommonItemDesignRibbonPageGroup12 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MapShapefileRibbonPageGroup MapShapefileRibbonPageGroup4 { get { return _MapShapefileRibbonPageGroup4; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MapShapefileRibbonPageGroup4 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MapNavigationPageGroup MapNavigationPageGroup4 { get { return _MapNavigationPageGroup4; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MapNavigationPageGroup4 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MapShapeLabelsAttributePageGroup MapShapeLabelsAttributePageGroup4 { get { return _MapShapeLabelsAttributePageGroup4; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MapShapeLabelsAttributePageGroup4 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MapLegendPositionPageGroup MapLegendPositionPageGroup3 { get { return _MapLegendPositionPageGroup3; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MapLegendPositionPageGroup3 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.WeightedLegendPageGroup WeightedLegendPageGroup2 { get { return _WeightedLegendPageGroup2; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _WeightedLegendPageGroup2 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.PieMapOptionsPageGroup PieMapOptionsPageGroup1 { get { return _PieMapOptionsPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _PieMapOptionsPageGroup1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup ColoringOptionsRibbonPageGroup5 { get { return _ColoringOptionsRibbonPageGroup5; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _ColoringOptionsRibbonPageGroup5 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.FilterElementToolsRibbonPageCategory FilterElementToolsRibbonPageCategory1 { get { return _FilterElementToolsRibbonPageCategory1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _FilterElementToolsRibbonPageCategory1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage13 { get { return _DataRibbonPage13; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DataRibbonPage13 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup13 { get { return _FilteringRibbonPageGroup13; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _FilteringRibbonPageGroup13 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup13 { get { return _InteractivitySettingsRibbonPageGroup13; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _InteractivitySettingsRibbonPageGroup13 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage13 { get { return _DashboardItemDesignRibbonPage13; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DashboardItemDesignRibbonPage13 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup13 { get { return _CommonItemDesignRibbonPageGroup13; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _CommonItemDesignRibbonPageGroup13 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.FilterElementTypeRibbonPageGroup FilterElementTypeRibbonPageGroup1 { get { return _FilterElementTypeRibbonPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _FilterElementTypeRibbonPageGroup1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.FilterElementItemOptionsRibbonPageGroup FilterElementItemOptionsRibbonPageGroup1 { get { return _FilterElementItemOptionsRibbonPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _FilterElementItemOptionsRibbonPageGroup1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.TreeViewLayoutRibbonPageGroup TreeViewLayoutRibbonPageGroup1 { get { return _TreeViewLayoutRibbonPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _TreeViewLayoutRibbonPageGroup1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.BoundImageToolsRibbonPageCategory BoundImageToolsRibbonPageCategory1 { get { return _BoundImageToolsRibbonPageCategory1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _BoundImageToolsRibbonPageCategory1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage14 { get { return _DataRibbonPage14; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DataRibbonPage14 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup14 { get { return _FilteringRibbonPageGroup14; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _FilteringRibbonPageGroup14 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup14 { get { return _InteractivitySettingsRibbonPageGroup14; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _InteractivitySettingsRibbonPageGroup14 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage14 { get { return _DashboardItemDesignRibbonPage14; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DashboardItemDesignRibbonPage14 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup14 { get { return _CommonItemDesignRibbonPageGroup14; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _CommonItemDesignRibbonPageGroup14 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.ImageSizeModeRibbonPageGroup ImageSizeModeRibbonPageGroup1 { get { return _ImageSizeModeRibbonPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _ImageSizeModeRibbonPageGroup1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentRibbonPageGroup ImageAlignmentRibbonPageGroup1 { get { return _ImageAlignmentRibbonPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _ImageAlignmentRibbonPageGroup1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.TextBoxToolsRibbonPageCategory TextBoxToolsRibbonPageCategory1 { get { return _TextBoxToolsRibbonPageCategory1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _TextBoxToolsRibbonPageCategory1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage15 { get { return _DataRibbonPage15; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DataRibbonPage15 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup15 { get { return _FilteringRibbonPageGroup15; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _FilteringRibbonPageGroup15 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup15 { get { return _InteractivitySettingsRibbonPageGroup15; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _InteractivitySettingsRibbonPageGroup15 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage15 { get { return _DashboardItemDesignRibbonPage15; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DashboardItemDesignRibbonPage15 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup15 { get { return _CommonItemDesignRibbonPageGroup15; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _CommonItemDesignRibbonPageGroup15 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.TextBoxEditingRibbonPageGroup TextBoxEditingRibbonPageGroup1 { get { return _TextBoxEditingRibbonPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _TextBoxEditingRibbonPageGroup1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.TreemapToolsRibbonPageCategory TreemapToolsRibbonPageCategory1 { get { return _TreemapToolsRibbonPageCategory1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _TreemapToolsRibbonPageCategory1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage16 { get { return _DataRibbonPage16; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DataRibbonPage16 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup16 { get { return _FilteringRibbonPageGroup16; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _FilteringRibbonPageGroup16 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup11 { get { return _MasterFilterRibbonPageGroup11; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MasterFilterRibbonPageGroup11 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup16 { get { return _InteractivitySettingsRibbonPageGroup16; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _InteractivitySettingsRibbonPageGroup16 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage16 { get { return _DashboardItemDesignRibbonPage16; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _DashboardItemDesignRibbonPage16 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup16 { get { return _CommonItemDesignRibbonPageGroup16; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _CommonItemDesignRibbonPageGroup16 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.TreemapLayoutRibbonPageGroup TreemapLayoutRibbonPageGroup1 { get { return _TreemapLayoutRibbonPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _TreemapLayoutRibbonPageGroup1 = value; } }
        internal virtual DevExpress.DashboardWin.Bars.TreemapTileLabelsRibbonPageGroup TreemapTileLabelsRibbonPageGroup1 { get { return _TreemapTileLabelsRibbonPageGroup1; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _TreemapTileLabelsRibbonPageGroup1 = value; } }
    }
}
