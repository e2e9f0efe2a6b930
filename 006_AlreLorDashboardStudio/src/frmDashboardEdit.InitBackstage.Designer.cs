using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;

namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboardEdit));
            var galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DataRibbonPage3 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup3 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup2 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup3 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            TargetDimensionsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TargetDimensionsRibbonPageGroup();
            DashboardItemDesignRibbonPage3 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup3 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            ChartLayoutPageGroup1 = new DevExpress.DashboardWin.Bars.ChartLayoutPageGroup();
            ChartLegendPositionPageGroup1 = new DevExpress.DashboardWin.Bars.ChartLegendPositionPageGroup();
            ChartStylePageGroup1 = new DevExpress.DashboardWin.Bars.ChartStylePageGroup();
            ColoringOptionsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup();
            ScatterChartToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.ScatterChartToolsRibbonPageCategory();
            DataRibbonPage4 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup4 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup3 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup4 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage4 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup4 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            ScatterChartLayoutPageGroup1 = new DevExpress.DashboardWin.Bars.ScatterChartLayoutPageGroup();
            ScatterChartPointLabelPageGroup1 = new DevExpress.DashboardWin.Bars.ScatterChartPointLabelPageGroup();
            ScatterChartLegendPositionPageGroup1 = new DevExpress.DashboardWin.Bars.ScatterChartLegendPositionPageGroup();
            ColoringOptionsRibbonPageGroup2 = new DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup();
            PiesToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.PiesToolsRibbonPageCategory();
            DataRibbonPage5 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup5 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup4 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup5 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            TargetDimensionsRibbonPageGroup2 = new DevExpress.DashboardWin.Bars.TargetDimensionsRibbonPageGroup();
            DashboardItemDesignRibbonPage5 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup5 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            ContentArrangementRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.ContentArrangementRibbonPageGroup();
            PieLabelsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.PieLabelsRibbonPageGroup();
            PieStyleRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.PieStyleRibbonPageGroup();
            ColoringOptionsRibbonPageGroup3 = new DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup();
            GaugesToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.GaugesToolsRibbonPageCategory();
            DataRibbonPage6 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup6 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup5 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup6 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage6 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup6 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            ContentArrangementRibbonPageGroup2 = new DevExpress.DashboardWin.Bars.ContentArrangementRibbonPageGroup();
            GaugeStyleRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.GaugeStyleRibbonPageGroup();
            GaugesLabelsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.GaugesLabelsRibbonPageGroup();
            CardsToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.CardsToolsRibbonPageCategory();
            DataRibbonPage7 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup7 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup6 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup7 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage7 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup7 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            ContentArrangementRibbonPageGroup3 = new DevExpress.DashboardWin.Bars.ContentArrangementRibbonPageGroup();
            RangeFilterToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.RangeFilterToolsRibbonPageCategory();
            DataRibbonPage8 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup8 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup8 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage8 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup8 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            RangeFilterSeriesTypeRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.RangeFilterSeriesTypeRibbonPageGroup();
            RangeFilterInteractivityRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.RangeFilterInteractivityRibbonPageGroup();
            ColoringOptionsRibbonPageGroup4 = new DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup();
            ChoroplethMapToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.ChoroplethMapToolsRibbonPageCategory();
            DataRibbonPage9 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup9 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup7 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup9 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage9 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup9 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            MapShapefileRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.MapShapefileRibbonPageGroup();
            MapNavigationPageGroup1 = new DevExpress.DashboardWin.Bars.MapNavigationPageGroup();
            MapShapeLabelsAttributePageGroup1 = new DevExpress.DashboardWin.Bars.MapShapeLabelsAttributePageGroup();
            MapLegendPositionPageGroup1 = new DevExpress.DashboardWin.Bars.MapLegendPositionPageGroup();
            GeoPointMapToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.GeoPointMapToolsRibbonPageCategory();
            DataRibbonPage10 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup10 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup8 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup10 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            GeoPointMapClusterizationRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.GeoPointMapClusterizationRibbonPageGroup();
            DashboardItemDesignRibbonPage10 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup10 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            MapShapefileRibbonPageGroup2 = new DevExpress.DashboardWin.Bars.MapShapefileRibbonPageGroup();
            MapNavigationPageGroup2 = new DevExpress.DashboardWin.Bars.MapNavigationPageGroup();
            MapShapeLabelsAttributePageGroup2 = new DevExpress.DashboardWin.Bars.MapShapeLabelsAttributePageGroup();
            BubbleMapToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.BubbleMapToolsRibbonPageCategory();
            DataRibbonPage11 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup11 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup9 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup11 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            GeoPointMapClusterizationRibbonPageGroup2 = new DevExpress.DashboardWin.Bars.GeoPointMapClusterizationRibbonPageGroup();
            DashboardItemDesignRibbonPage11 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup11 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            MapShapefileRibbonPageGroup3 = new DevExpress.DashboardWin.Bars.MapShapefileRibbonPageGroup();
            MapNavigationPageGroup3 = new DevExpress.DashboardWin.Bars.MapNavigationPageGroup();
            MapShapeLabelsAttributePageGroup3 = new DevExpress.DashboardWin.Bars.MapShapeLabelsAttributePageGroup();
            MapLegendPositionPageGroup2 = new DevExpress.DashboardWin.Bars.MapLegendPositionPageGroup();
            WeightedLegendPageGroup1 = new DevExpress.DashboardWin.Bars.WeightedLegendPageGroup();
            PieMapToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.PieMapToolsRibbonPageCategory();
            DataRibbonPage12 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup12 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup10 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup12 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            GeoPointMapClusterizationRibbonPageGroup3 = new DevExpress.DashboardWin.Bars.GeoPointMapClusterizationRibbonPageGroup();
            DashboardItemDesignRibbonPage12 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup12 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            MapShapefileRibbonPageGroup4 = new DevExpress.DashboardWin.Bars.MapShapefileRibbonPageGroup();
            MapNavigationPageGroup4 = new DevExpress.DashboardWin.Bars.MapNavigationPageGroup();
            MapShapeLabelsAttributePageGroup4 = new DevExpress.DashboardWin.Bars.MapShapeLabelsAttributePageGroup();
            MapLegendPositionPageGroup3 = new DevExpress.DashboardWin.Bars.MapLegendPositionPageGroup();
            WeightedLegendPageGroup2 = new DevExpress.DashboardWin.Bars.WeightedLegendPageGroup();
            PieMapOptionsPageGroup1 = new DevExpress.DashboardWin.Bars.PieMapOptionsPageGroup();
            ColoringOptionsRibbonPageGroup5 = new DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup();
            FilterElementToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.FilterElementToolsRibbonPageCategory();
            DataRibbonPage13 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup13 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup13 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage13 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup13 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            FilterElementTypeRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.FilterElementTypeRibbonPageGroup();
            FilterElementItemOptionsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.FilterElementItemOptionsRibbonPageGroup();
            TreeViewLayoutRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TreeViewLayoutRibbonPageGroup();
            TreeViewOptionsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TreeViewOptionsRibbonPageGroup();
            BoundImageToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.BoundImageToolsRibbonPageCategory();
            DataRibbonPage14 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup14 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup14 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage14 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup14 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            ImageSizeModeRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.ImageSizeModeRibbonPageGroup();
            ImageAlignmentRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.ImageAlignmentRibbonPageGroup();
            TextBoxToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.TextBoxToolsRibbonPageCategory();
            DataRibbonPage15 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup15 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup15 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage15 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup15 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            TextBoxEditingRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TextBoxEditingRibbonPageGroup();
            TreemapToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.TreemapToolsRibbonPageCategory();
            DataRibbonPage16 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            FilteringRibbonPageGroup16 = new DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup();
            MasterFilterRibbonPageGroup11 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            InteractivitySettingsRibbonPageGroup16 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage16 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup16 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            TreemapLayoutRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TreemapLayoutRibbonPageGroup();
            TreemapTileLabelsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TreemapTileLabelsRibbonPageGroup();
            TreemapGroupLabelsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TreemapGroupLabelsRibbonPageGroup();
            ColoringOptionsRibbonPageGroup6 = new DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup();
            ImageToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.ImageToolsRibbonPageCategory();
            DashboardItemDesignRibbonPage17 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup17 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            ImageOpenRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.ImageOpenRibbonPageGroup();
            ImageSizeModeRibbonPageGroup2 = new DevExpress.DashboardWin.Bars.ImageSizeModeRibbonPageGroup();
            ImageAlignmentRibbonPageGroup2 = new DevExpress.DashboardWin.Bars.ImageAlignmentRibbonPageGroup();
            GroupToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.GroupToolsRibbonPageCategory();
            DataRibbonPage17 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            MasterFilterRibbonPageGroup12 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            DashboardItemDesignRibbonPage18 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup18 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            TextBoxEditorRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.TextBoxEditorRibbonPageCategory();
            FileRibbonPage1 = new DevExpress.XtraRichEdit.UI.FileRibbonPage();
            CommonRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.CommonRibbonPageGroup();
            HomeRibbonPage2 = new DevExpress.XtraRichEdit.UI.HomeRibbonPage();
            ClipboardRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup();
            FontRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.FontRibbonPageGroup();
            ParagraphRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup();
            EditingRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup();
            InsertRibbonPage1 = new DevExpress.XtraRichEdit.UI.InsertRibbonPage();
            TablesRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.TablesRibbonPageGroup();
            IllustrationsRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.IllustrationsRibbonPageGroup();
            LinksRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.LinksRibbonPageGroup();
            SymbolsRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.SymbolsRibbonPageGroup();
            PageLayoutRibbonPage1 = new DevExpress.XtraRichEdit.UI.PageLayoutRibbonPage();
            PageBackgroundRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.PageBackgroundRibbonPageGroup();
            TableDesignRibbonPage1 = new DevExpress.XtraRichEdit.UI.TableDesignRibbonPage();
            TableStyleOptionsRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.TableStyleOptionsRibbonPageGroup();
            TableStylesRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.TableStylesRibbonPageGroup();
            TableDrawBordersRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.TableDrawBordersRibbonPageGroup();
            TableLayoutRibbonPage1 = new DevExpress.XtraRichEdit.UI.TableLayoutRibbonPage();
            TableTableRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.TableTableRibbonPageGroup();
            TableRowsAndColumnsRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.TableRowsAndColumnsRibbonPageGroup();
            TableMergeRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.TableMergeRibbonPageGroup();
            TableCellSizeRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.TableCellSizeRibbonPageGroup();
            TableAlignmentRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.TableAlignmentRibbonPageGroup();
            FloatingPictureToolsFormatPage1 = new DevExpress.XtraRichEdit.UI.FloatingPictureToolsFormatPage();
            FloatingPictureToolsShapeStylesPageGroup1 = new DevExpress.XtraRichEdit.UI.FloatingPictureToolsShapeStylesPageGroup();
            FloatingPictureToolsArrangePageGroup1 = new DevExpress.XtraRichEdit.UI.FloatingPictureToolsArrangePageGroup();
            DateFilterToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.DateFilterToolsRibbonPageCategory();
            DataRibbonPage18 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            InteractivitySettingsRibbonPageGroup17 = new DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup();
            DashboardItemDesignRibbonPage19 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            DateFilterLayoutRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.DateFilterLayoutRibbonPageGroup();
            DateFilterInteractivityRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.DateFilterInteractivityRibbonPageGroup();
            TabPageToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.TabPageToolsRibbonPageCategory();
            DataRibbonPage19 = new DevExpress.DashboardWin.Bars.DataRibbonPage();
            MasterFilterRibbonPageGroup13 = new DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup();
            DashboardItemDesignRibbonPage20 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            CommonItemDesignRibbonPageGroup19 = new DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup();
            TabPageLayoutRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TabPageLayoutRibbonPageGroup();
            TabContainerToolsRibbonPageCategory1 = new DevExpress.DashboardWin.Bars.TabContainerToolsRibbonPageCategory();
            DashboardItemDesignRibbonPage21 = new DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage();
            TabContainerReorderTabsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TabContainerReorderTabsRibbonPageGroup();
            HomeRibbonPage1 = new DevExpress.DashboardWin.Bars.HomeRibbonPage();
            FileRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.FileRibbonPageGroup();
            QuickAccessHistoryRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.QuickAccessHistoryRibbonPageGroup();
            HistoryRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.HistoryRibbonPageGroup();
            InsertRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.InsertRibbonPageGroup();
            ItemOperationRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.ItemOperationRibbonPageGroup();
            GroupOperationRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.GroupOperationRibbonPageGroup();
            DashboardDesignRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.DashboardDesignRibbonPageGroup();
            TabContainerOperationRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TabContainerOperationRibbonPageGroup();
            TabPageOperationRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.TabPageOperationRibbonPageGroup();
            DataSourceRibbonPage1 = new DevExpress.DashboardWin.Bars.DataSourceRibbonPage();
            DataSourceRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.DataSourceRibbonPageGroup();
            SqlDataSourceQueryRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.SqlDataSourceQueryRibbonPageGroup();
            ExtractSourceRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.ExtractSourceRibbonPageGroup();
            DataSourceFilteringRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.DataSourceFilteringRibbonPageGroup();
            FederationDataSourceQueryRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.FederationDataSourceQueryRibbonPageGroup();
            ViewRibbonPage1 = new DevExpress.DashboardWin.Bars.ViewRibbonPage();
            SkinsRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.SkinsRibbonPageGroup();
            SkinPaletteGalleryRibbonPageGroup1 = new DevExpress.DashboardWin.Bars.SkinPaletteGalleryRibbonPageGroup();
            DashboardPopupMenu1 = new DevExpress.DashboardWin.DashboardPopupMenu(components);
            DashboardBarController1 = new DevExpress.DashboardWin.Bars.DashboardBarController(components);
            TextBoxEditorBarController1 = new DevExpress.DashboardWin.Bars.TextBoxEditorBarController(components);
            ((System.ComponentModel.ISupportInitialize)DashboardDesigner1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DashboardBarAndDockingController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DashboardBackstageViewControl1).BeginInit();
            DashboardBackstageViewControl1.SuspendLayout();
            BackstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemSpinEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemFontEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemRichEditFontSizeEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemBorderLineStyle1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemBorderLineWeight1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemFloatingObjectOutlineWeight1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DashboardPopupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DashboardBarController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBoxEditorBarController1).BeginInit();
            SuspendLayout();
            // 
            // StylesRibbonPageGroup1
            // 
            StylesRibbonPageGroup1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("StylesRibbonPageGroup1.ImageOptions.Image");
            StylesRibbonPageGroup1.ItemLinks.Add(GalleryChangeStyleItem1);
            StylesRibbonPageGroup1.Name = "StylesRibbonPageGroup1";
            // 
            // GalleryChangeStyleItem1
            // 
            GalleryChangeStyleItem1.Enabled = false;
            GalleryChangeStyleItem1.Gallery.ColumnCount = 10;
            GalleryChangeStyleItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            GalleryChangeStyleItem1.Gallery.ImageSize = new System.Drawing.Size(65, 46);
            GalleryChangeStyleItem1.Id = 315;
            GalleryChangeStyleItem1.Name = "GalleryChangeStyleItem1";
            // 
            // DashboardDesigner1
            // 
            DashboardDesigner1.AllowMaximizeAnimation = true;
            DashboardDesigner1.AllowMaximizeDashboardItems = true;
            DashboardDesigner1.AllowPrintDashboard = true;
            DashboardDesigner1.AllowPrintDashboardItems = true;
            DashboardDesigner1.BarAndDockingController = DashboardBarAndDockingController1;
            DashboardDesigner1.Dock = System.Windows.Forms.DockStyle.Fill;
            DashboardDesigner1.Location = new System.Drawing.Point(0, 178);
            DashboardDesigner1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            DashboardDesigner1.MenuManager = RibbonControl1;
            DashboardDesigner1.Name = "DashboardDesigner1";
            DashboardDesigner1.PopupMenu = DashboardPopupMenu1;
            DashboardDesigner1.Size = new System.Drawing.Size(1116, 368);
            DashboardDesigner1.TabIndex = 0;
            // 
            // RibbonControl1
            // 
            RibbonControl1.AllowContentChangeAnimation = DevExpress.Utils.DefaultBoolean.True;
            RibbonControl1.ApplicationButtonDropDownControl = DashboardBackstageViewControl1;
            RibbonControl1.Controller = DashboardBarAndDockingController1;
            RibbonControl1.ExpandCollapseItem.Id = 0;
            RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            RibbonControl1.ExpandCollapseItem,
            RibbonControl1.SearchEditItem,
            FileNewBarItem1,
            FileOpenBarItem1,
            FileSaveBarItem1,
            FileSaveAsBarItem1,
            QuickAccessUndoBarItem1,
            QuickAccessRedoBarItem1,
            UndoBarItem1,
            RedoBarItem1,
            InsertPivotBarItem1,
            InsertGridBarItem1,
            InsertChartBarItem1,
            InsertScatterChartBarItem1,
            InsertPiesBarItem1,
            InsertGaugesBarItem1,
            InsertCardsBarItem1,
            InsertTreemapBarItem1,
            InsertChoroplethMapBarItem1,
            InsertGeoPointMapBarSubItem1,
            InsertGeoPointMapBarItem1,
            InsertBubbleMapBarItem1,
            InsertPieMapBarItem1,
            InsertRangeFilterBarItem1,
            InsertImagesBarSubItem1,
            InsertImageBarItem1,
            InsertBoundImageBarItem1,
            InsertTextBoxBarItem1,
            InsertGroupBarItem1,
            DuplicateItemBarItem1,
            DeleteItemBarItem1,
            RemoveDataItemsBarItem1,
            TransposeItemBarItem1,
            EditRulesBarItem1,
            DeleteGroupBarItem1,
            DashboardTitleBarItem1,
            SetCurrencyCultureBarItem1,
            DashboardColorSchemeBarItem1,
            DashboardAutomaticUpdatesBarItem1,
            UpdateDataBarItem1,
            NewDataSourceBarItem1,
            EditSqlConnectionBarItem1,
            EditOlapConnectionBarItem1,
            EditObjectDataSourceBarItem1,
            EditExcelDataSourceBarItem1,
            EditEFDataSourceBarItem1,
            EditExtractOptionsBarItem1,
            RenameDataSourceBarItem1,
            DeleteDataSourceBarItem1,
            ServerModeBarItem1,
            UpateDataExtractBarItem1,
            AddQueryBarItem1,
            EditQueryBarItem1,
            RenameQueryBarItem1,
            EditQueryFilterBarItem1,
            DeleteQueryBarItem1,
            EditExtractSourceConnectionBarItem1,
            EditExtractSourceBarItem1,
            EditExtractSourceQueryBarItem1,
            EditDataSourceFilterBarItem1,
            ClearDataSourceFilterBarItem1,
            DashboardSkinsBarItem1,
            EditFilterBarItem1,
            ClearFilterBarItem1,
            IgnoreMasterFiltersBarItem1,
            PivotInitialStateBarItem1,
            PivotAutoExpandColumnBarItem1,
            PivotAutoExpandRowBarItem1,
            MasterFilterBarItem1,
            MultipleValuesMasterFilterBarItem1,
            DrillDownBarItem1,
            CrossDataSourceFilteringBarItem1,
            GridHorizontalLinesBarItem1,
            GridVerticalLinesBarItem1,
            GridBandedRowsBarItem1,
            GridMergeCellsBarItem1,
            GridColumnHeadersBarItem1,
            GridWordWrapBarItem1,
            GridAutoFitToContentsColumnWidthModeBarItem1,
            GridAutoFitToGridColumnWidthModeBarItem1,
            ManualGridColumnWidthModeBarItem1,
            ChartTargetDimensionsArgumentsBarItem1,
            ChartTargetDimensionsSeriesBarItem1,
            ChartTargetDimensionsPointsBarItem1,
            ChartRotateBarItem1,
            ChartXAxisSettingsBarItem1,
            ChartYAxisSettingsBarItem1,
            ChartShowLegendBarItem1,
            UseGlobalColorsBarItem1,
            UseLocalColorsBarItem1,
            EditActualColorsBarItem1,
            ScatterChartRotateBarItem1,
            ScatterChartXAxisSettingsBarItem1,
            ScatterChartYAxisSettingsBarItem1,
            ScatterChartPointLabelOptionsBarItem1,
            ScatterChartShowLegendBarItem1,
            PieTargetDimensionsArgumentsBarItem1,
            PieTargetDimensionsSeriesBarItem1,
            PieTargetDimensionsPointsBarItem1,
            ContentAutoArrangeBarItem1,
            ContentArrangeInColumnsBarItem1,
            ContentArrangeInRowsBarItem1,
            ContentArrangementCountBarItem1,
            PieLabelsDataLabelsBarItem1,
            PieLabelsDataLabelsNoneBarItem1,
            PieLabelsDataLabelArgumentBarItem1,
            PieLabelsDataLabelsValueBarItem1,
            PieLabelsDataLabelsArgumentAndValueBarItem1,
            PieLabelsDataLabelsPercentBarItem1,
            PieLabelsDataLabelsValueAndPercentBarItem1,
            PieLabelsDataLabelsArgumentAndPercentBarItem1,
            PieLabelsDataLabelsArgumentValueAndPercentBarItem1,
            PieTooltipsBarItem1,
            PieLabelsTooltipsNoneBarItem1,
            PieLabelsTooltipsArgumentBarItem1,
            PieLabelsTooltipsValueBarItem1,
            PieLabelsTooltipsArgumentAndValueBarItem1,
            PieLabelsTooltipsPercentBarItem1,
            PieLabelsTooltipsValueAndPercentBarItem1,
            PieLabelsTooltipsArgumentAndPercentBarItem1,
            PieLabelsTooltipsArgumentValueAndPercentBarItem1,
            PieStylePieBarItem1,
            PieStyleDonutBarItem1,
            PieShowCaptionsBarItem1,
            GaugeStyleFullCircularBarItem1,
            GaugeStyleHalfCircularBarItem1,
            GaugeStyleLeftQuarterCircularBarItem1,
            GaugeStyleRightQuarterCircularBarItem1,
            GaugeStyleThreeForthCircularBarItem1,
            GaugeStyleLinearHorizontalBarItem1,
            GaugeStyleLinearVerticalBarItem1,
            GaugeShowCaptionsBarItem1,
            RangeFilterEditDateTimePeriodsBarItem1,
            MapLoadBarItem1,
            MapImportBarItem1,
            MapDefaultShapefileBarItem1,
            MapWorldCountriesBarItem1,
            MapEuropeBarItem1,
            MapAsiaBarItem1,
            MapNorthAmericaBarItem1,
            MapSouthAmericaBarItem1,
            MapAfricaBarItem1,
            MapUSABarItem1,
            MapCanadaBarItem1,
            MapLockNavigationBarItem1,
            MapFullExtentBarItem1,
            ChoroplethMapShapeLabelsAttributeBarItem1,
            MapShowLegendBarItem1,
            GeoPointMapClusterizationBarItem1,
            MapShapeTitleAttributeBarItem1,
            ChangeWeightedLegendTypeBarItem1,
            WeightedLegendNoneBarItem1,
            WeightedLegendLinearBarItem1,
            WeightedLegendNestedBarItem1,
            PieMapIsWeightedBarItem1,
            ComboBoxStandardTypeBarItem1,
            ComboBoxCheckedTypeBarItem1,
            ListBoxCheckedTypeBarItem1,
            ListBoxRadioTypeBarItem1,
            FilterElementShowAllValueBarItem1,
            TreeViewAutoExpandBarItem1,
            ImageSizeModeClipBarItem1,
            ImageSizeModeStretchBarItem1,
            ImageSizeModeSqueezeBarItem1,
            ImageSizeModeZoomBarItem1,
            ImageAlignmentTopLeftBarItem1,
            ImageAlignmentCenterLeftBarItem1,
            ImageAlignmentBottomLeftBarItem1,
            ImageAlignmentTopCenterBarItem1,
            ImageAlignmentCenterCenterBarItem1,
            ImageAlignmentBottomCenterBarItem1,
            ImageAlignmentTopRightBarItem1,
            ImageAlignmentCenterRightBarItem1,
            ImageAlignmentBottomRightBarItem1,
            TextBoxEditTextBarItem1,
            TextBoxInsertFieldBarItem1,
            TreemapSliceAndDiceLayoutAlgorithmBarItem1,
            TreemapSquarifiedLayoutAlgorithmBarItem1,
            TreemapStripedLayoutAlgorithmBarItem1,
            TreemapLayoutDirectionBarItem1,
            TreemapBottomLeftToTopRightLayoutDirectionBarItem1,
            TreemapBottomRightToTopLeftLayoutDirectionBarItem1,
            TreemapTopLeftToBottomRightLayoutDirectionBarItem1,
            TreemapTopRightToBottomLeftLayoutDirectionBarItem1,
            TreemapTileLabelsBarItem1,
            TreemapTileLabelsNoneBarItem1,
            TreemapTileLabelsArgumentBarItem1,
            TreemapTileLabelsValueBarItem1,
            TreemapTileLabelsArgumentAndValueBarItem1,
            TreemapTileTooltipsBarItem1,
            TreemapTileTooltipsNoneBarItem1,
            TreemapTileTooltipsArgumentBarItem1,
            TreemapTileTooltipsValueBarItem1,
            TreemapTileTooltipsArgumentAndValueBarItem1,
            TreemapGroupLabelsBarItem1,
            TreemapGroupLabelsNoneBarItem1,
            TreemapGroupLabelsArgumentBarItem1,
            TreemapGroupLabelsValueBarItem1,
            TreemapGroupLabelsArgumentAndValueBarItem1,
            TreemapGroupTooltipsBarItem1,
            TreemapGroupTooltipsNoneBarItem1,
            TreemapGroupTooltipsArgumentBarItem1,
            TreemapGroupTooltipsValueBarItem1,
            TreemapGroupTooltipsArgumentAndValueBarItem1,
            ImageLoadBarItem1,
            ImageImportBarItem1,
            GroupMasterFilterBarItem1,
            GroupIgnoreMasterFilterBarItem1,
            UndoItem1,
            RedoItem1,
            FileOpenItem1,
            PasteItem1,
            CutItem1,
            CopyItem1,
            PasteSpecialItem1,
            BarButtonGroup1,
            ChangeFontNameItem1,
            ChangeFontSizeItem1,
            FontSizeIncreaseItem1,
            FontSizeDecreaseItem1,
            BarButtonGroup2,
            ToggleFontBoldItem1,
            ToggleFontItalicItem1,
            ToggleFontUnderlineItem1,
            ToggleFontDoubleUnderlineItem1,
            ToggleFontStrikeoutItem1,
            ToggleFontDoubleStrikeoutItem1,
            ToggleFontSuperscriptItem1,
            ToggleFontSubscriptItem1,
            BarButtonGroup3,
            ChangeFontColorItem1,
            ChangeFontHighlightColorItem1,
            ChangeTextCaseItem1,
            MakeTextUpperCaseItem1,
            MakeTextLowerCaseItem1,
            CapitalizeEachWordCaseItem1,
            ToggleTextCaseItem1,
            ClearFormattingItem1,
            BarButtonGroup4,
            ToggleBulletedListItem1,
            ToggleNumberingListItem1,
            ToggleMultiLevelListItem1,
            BarButtonGroup5,
            DecreaseIndentItem1,
            IncreaseIndentItem1,
            BarButtonGroup6,
            ToggleParagraphAlignmentLeftItem1,
            ToggleParagraphAlignmentCenterItem1,
            ToggleParagraphAlignmentRightItem1,
            ToggleParagraphAlignmentJustifyItem1,
            ToggleShowWhitespaceItem1,
            BarButtonGroup7,
            ChangeParagraphLineSpacingItem1,
            SetSingleParagraphSpacingItem1,
            SetSesquialteralParagraphSpacingItem1,
            SetDoubleParagraphSpacingItem1,
            ShowLineSpacingFormItem1,
            AddSpacingBeforeParagraphItem1,
            RemoveSpacingBeforeParagraphItem1,
            AddSpacingAfterParagraphItem1,
            RemoveSpacingAfterParagraphItem1,
            ChangeParagraphBackColorItem1,
            GalleryChangeStyleItem1,
            FindItem1,
            ReplaceItem1,
            InsertTableItem1,
            InsertPictureItem1,
            InsertFloatingPictureItem1,
            InsertBookmarkItem1,
            InsertHyperlinkItem1,
            InsertSymbolItem1,
            ChangePageColorItem1,
            ToggleFirstRowItem1,
            ToggleLastRowItem1,
            ToggleBandedRowsItem1,
            ToggleFirstColumnItem1,
            ToggleLastColumnItem1,
            ToggleBandedColumnsItem1,
            GalleryChangeTableStyleItem1,
            ChangeTableBorderLineStyleItem1,
            ChangeTableBorderLineWeightItem1,
            ChangeTableBorderColorItem1,
            ChangeTableBordersItem1,
            ToggleTableCellsBottomBorderItem1,
            ToggleTableCellsTopBorderItem1,
            ToggleTableCellsLeftBorderItem1,
            ToggleTableCellsRightBorderItem1,
            ResetTableCellsAllBordersItem1,
            ToggleTableCellsAllBordersItem1,
            ToggleTableCellsOutsideBorderItem1,
            ToggleTableCellsInsideBorderItem1,
            ToggleTableCellsInsideHorizontalBorderItem1,
            ToggleTableCellsInsideVerticalBorderItem1,
            ToggleShowTableGridLinesItem1,
            ChangeTableCellsShadingItem1,
            SelectTableElementsItem1,
            SelectTableCellItem1,
            SelectTableColumnItem1,
            SelectTableRowItem1,
            SelectTableItem1,
            ShowTablePropertiesFormItem1,
            DeleteTableElementsItem1,
            ShowDeleteTableCellsFormItem1,
            DeleteTableColumnsItem1,
            DeleteTableRowsItem1,
            DeleteTableItem1,
            InsertTableRowAboveItem1,
            InsertTableRowBelowItem1,
            InsertTableColumnToLeftItem1,
            InsertTableColumnToRightItem1,
            MergeTableCellsItem1,
            ShowSplitTableCellsForm1,
            SplitTableItem1,
            ToggleTableAutoFitItem1,
            ToggleTableAutoFitContentsItem1,
            ToggleTableAutoFitWindowItem1,
            ToggleTableFixedColumnWidthItem1,
            ToggleTableCellsTopLeftAlignmentItem1,
            ToggleTableCellsMiddleLeftAlignmentItem1,
            ToggleTableCellsBottomLeftAlignmentItem1,
            ToggleTableCellsTopCenterAlignmentItem1,
            ToggleTableCellsMiddleCenterAlignmentItem1,
            ToggleTableCellsBottomCenterAlignmentItem1,
            ToggleTableCellsTopRightAlignmentItem1,
            ToggleTableCellsMiddleRightAlignmentItem1,
            ToggleTableCellsBottomRightAlignmentItem1,
            ShowTableOptionsFormItem1,
            ChangeFloatingObjectFillColorItem1,
            ChangeFloatingObjectOutlineColorItem1,
            ChangeFloatingObjectOutlineWeightItem1,
            ChangeFloatingObjectTextWrapTypeItem1,
            SetFloatingObjectSquareTextWrapTypeItem1,
            SetFloatingObjectTightTextWrapTypeItem1,
            SetFloatingObjectThroughTextWrapTypeItem1,
            SetFloatingObjectTopAndBottomTextWrapTypeItem1,
            SetFloatingObjectBehindTextWrapTypeItem1,
            SetFloatingObjectInFrontOfTextWrapTypeItem1,
            ChangeFloatingObjectAlignmentItem1,
            SetFloatingObjectTopLeftAlignmentItem1,
            SetFloatingObjectTopCenterAlignmentItem1,
            SetFloatingObjectTopRightAlignmentItem1,
            SetFloatingObjectMiddleLeftAlignmentItem1,
            SetFloatingObjectMiddleCenterAlignmentItem1,
            SetFloatingObjectMiddleRightAlignmentItem1,
            SetFloatingObjectBottomLeftAlignmentItem1,
            SetFloatingObjectBottomCenterAlignmentItem1,
            SetFloatingObjectBottomRightAlignmentItem1,
            FloatingObjectBringForwardSubItem1,
            FloatingObjectBringForwardItem1,
            FloatingObjectBringToFrontItem1,
            FloatingObjectBringInFrontOfTextItem1,
            FloatingObjectSendBackwardSubItem1,
            FloatingObjectSendBackwardItem1,
            FloatingObjectSendToBackItem1,
            FloatingObjectSendBehindTextItem1,
            InsertFilterElementSubItem1,
            InsertComboBoxBarItem1,
            InsertListBoxBarItem1,
            InsertTreeViewBarItem1,
            InsertDateFilterBarItem1,
            InsertTabContainerBarItem1,
            ConvertDashboardItemTypeBarItem1,
            ConvertToPivotBarItem1,
            ConvertToGridBarItem1,
            ConvertToChartBarItem1,
            ConvertToScatterChartBarItem1,
            ConvertToPieBarItem1,
            ConvertToGaugeBarItem1,
            ConvertToCardBarItem1,
            ConvertToTreemapBarItem1,
            ConvertToChoroplethMapBarItem1,
            ConvertToGeoPointMapBarItem1,
            ConvertToBubbleMapBarItem1,
            ConvertToPieMapBarItem1,
            ConvertGeoPointMapBaseBarItem1,
            ConvertToRangeFilterBarItem1,
            ConvertToComboBoxBarItem1,
            ConvertToListBoxBarItem1,
            ConvertToTreeViewBarItem1,
            ConvertToDateFilterBarItem1,
            ConvertToFilterElementsBaseBarItem1,
            ConvertToBoundImageBarItem1,
            ConvertToTextBoxBarItem1,
            DeleteTabContainerBarItem1,
            DeleteTabPageBarItem1,
            DashboardParametersBarItem1,
            AddCalculatedFieldBarItem1,
            AddFederationQueryBarItem1,
            EditFederationQueryBarItem1,
            RenameFederationQueryBarItem1,
            DeleteFederationQueryBarItem1,
            DashboardSkinsBarItem2,
            DashboardSkinDropDownButtonItem1,
            DashboardSkinPaletteRibbonGalleryBarItem1,
            ShowItemCaptionBarItem1,
            EditItemNamesBarItem1,
            PivotShowTotalsBarItem1,
            PivotShowColumnTotalsBarItem1,
            PivotShowRowTotalsBarItem1,
            PivotShowGrandTotalsBarItem1,
            PivotShowColumnGrandTotalsBarItem1,
            PivotShowRowGrandTotalsBarItem1,
            PivotLayoutTypeBarItem1,
            PivotLayoutTypeCompactBarItem1,
            PivotLayoutTypeTabularBarItem1,
            PivotRowTotalsPositionBarItem1,
            PivotRowTotalsPositionTopBarItem1,
            PivotRowTotalsPositionBottomBarItem1,
            PivotColumnTotalsPositionBarItem1,
            PivotColumnTotalsPositionNearBarItem1,
            PivotColumnTotalsPositionFarBarItem1,
            PivotValuesPositionBarItem1,
            PivotValuesPositionColumnsBarItem1,
            PivotValuesPositionRowsBarItem1,
            PivotResetLayoutOptionsBarItem1,
            GalleryChartLegendPositionItem1,
            GalleryChartSeriesTypeItem1,
            GalleryScatterChartLegendPositionItem1,
            PieLabelPositionBarItem1,
            PieLabelPositionOutsideBarItem1,
            PieLabelPositionInsideBarItem1,
            GalleryRangeFilterSeriesTypeItem1,
            GalleryMapLegendPositionItem1,
            GalleryWeightedLegendPositionItem1,
            FilterElementEnableSearchBarItem1,
            DateFilterTypeBarItem1,
            DateFilterExactTypeBarItem1,
            DateFilterFromTypeBarItem1,
            DateFilterToTypeBarItem1,
            DateFilterRangeTypeBarItem1,
            DateFilterArrangementModeBarItem1,
            DateFilterAutoHeightArrangementModeBarItem1,
            DateFilterHorizontalArrangementModeBarItem1,
            DateFilterVerticalArrangementModeBarItem1,
            DateFilterDatePickerLocationBarItem1,
            DateFilterFarDatePickerLocationBarItem1,
            DateFilterNearDatePickerLocationBarItem1,
            DateFilterHiddenDatePickerLocationBarItem1,
            DateFilterEditDateTimePeriodsBarItem1,
            ShowGroupCaptionBarItem1,
            EditGroupNamesBarItem1,
            TabPageMasterFilterBarItem1,
            TabPageIgnoreMasterFilterBarItem1,
            ShowTabPageCaptionBarItem1,
            EditTabPageNamesBarItem1,
            DisplayItemAsTabPageBarItem1,
            ReorderTabsBarItem1,
            RtlToggleBulletedListItem1,
            RtlToggleNumberingListItem1,
            RtlToggleMultiLevelListItem1,
            RtlDecreaseIndentItem1,
            RtlIncreaseIndentItem1,
            ToggleParagraphLeftToRightItem1,
            ToggleParagraphRightToLeftItem1,
            ToggleParagraphAlignmentArabicJustifyGroupItem1,
            ToggleParagraphAlignmentArabicJustifyItem1,
            ToggleParagraphAlignmentJustifyLowItem1,
            ToggleParagraphAlignmentJustifyMediumItem1,
            ToggleParagraphAlignmentJustifyHighItem1,
            ToggleParagraphAlignmentDistributeItem1,
            ToggleParagraphAlignmentThaiDistributeItem1,
            SetFloatingObjectInlineTextWrapTypeItem1});
            RibbonControl1.Location = new System.Drawing.Point(0, 0);
            RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            RibbonControl1.MaxItemId = 516;
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.OptionsAnimation.PageCategoryShowAnimation = DevExpress.Utils.DefaultBoolean.True;
            RibbonControl1.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            PivotToolsRibbonPageCategory1,
            GridToolsRibbonPageCategory1,
            ChartToolsRibbonPageCategory1,
            ScatterChartToolsRibbonPageCategory1,
            PiesToolsRibbonPageCategory1,
            GaugesToolsRibbonPageCategory1,
            CardsToolsRibbonPageCategory1,
            RangeFilterToolsRibbonPageCategory1,
            ChoroplethMapToolsRibbonPageCategory1,
            GeoPointMapToolsRibbonPageCategory1,
            BubbleMapToolsRibbonPageCategory1,
            PieMapToolsRibbonPageCategory1,
            FilterElementToolsRibbonPageCategory1,
            BoundImageToolsRibbonPageCategory1,
            TextBoxToolsRibbonPageCategory1,
            TreemapToolsRibbonPageCategory1,
            ImageToolsRibbonPageCategory1,
            GroupToolsRibbonPageCategory1,
            TextBoxEditorRibbonPageCategory1,
            DateFilterToolsRibbonPageCategory1,
            TabPageToolsRibbonPageCategory1,
            TabContainerToolsRibbonPageCategory1});
            RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            HomeRibbonPage1,
            DataSourceRibbonPage1,
            ViewRibbonPage1});
            RibbonControl1.QuickToolbarItemLinks.Add(FileSaveBarItem1);
            RibbonControl1.QuickToolbarItemLinks.Add(QuickAccessUndoBarItem1);
            RibbonControl1.QuickToolbarItemLinks.Add(QuickAccessRedoBarItem1);
            RibbonControl1.QuickToolbarItemLinks.Add(UpdateDataBarItem1);
            RibbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            RepositoryItemSpinEdit1,
            RepositoryItemFontEdit1,
            RepositoryItemRichEditFontSizeEdit1,
            RepositoryItemBorderLineStyle1,
            RepositoryItemBorderLineWeight1,
            RepositoryItemFloatingObjectOutlineWeight1});
            RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            RibbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            RibbonControl1.Size = new System.Drawing.Size(1116, 178);
            RibbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // DashboardBackstageViewControl1
            // 
            DashboardBackstageViewControl1.Controls.Add(BackstageViewClientControl1);
            DashboardBackstageViewControl1.DashboardRecentTab = DashboardBackstageRecentTab1;
            DashboardBackstageViewControl1.Items.Add(DashboardBackstageNewButton1);
            DashboardBackstageViewControl1.Items.Add(DashboardBackstageOpenButton1);
            DashboardBackstageViewControl1.Items.Add(DashboardBackstageSaveButton1);
            DashboardBackstageViewControl1.Items.Add(DashboardBackstageSaveAsButton1);
            DashboardBackstageViewControl1.Items.Add(DashboardBackstageRecentTab1);
            DashboardBackstageViewControl1.Location = new System.Drawing.Point(0, 0);
            DashboardBackstageViewControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            DashboardBackstageViewControl1.Name = "DashboardBackstageViewControl1";
            DashboardBackstageViewControl1.OwnerControl = RibbonControl1;
            DashboardBackstageViewControl1.SelectedTab = DashboardBackstageRecentTab1;
            DashboardBackstageViewControl1.SelectedTabIndex = 4;
            DashboardBackstageViewControl1.Size = new System.Drawing.Size(280, 185);
            DashboardBackstageViewControl1.TabIndex = 2;
            // 
            // BackstageViewClientControl1
            // 
            BackstageViewClientControl1.Controls.Add(RecentDashboardsControl1);
            BackstageViewClientControl1.Location = new System.Drawing.Point(132, 78);
            BackstageViewClientControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BackstageViewClientControl1.Name = "BackstageViewClientControl1";
            BackstageViewClientControl1.Size = new System.Drawing.Size(126, 106);
            BackstageViewClientControl1.TabIndex = 1;
            // 
            // RecentDashboardsControl1
            // 
            RecentDashboardsControl1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            RecentDashboardsControl1.Appearance.Options.UseForeColor = true;
            RecentDashboardsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            RecentDashboardsControl1.Location = new System.Drawing.Point(0, 0);
            RecentDashboardsControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            RecentDashboardsControl1.Name = "RecentDashboardsControl1";
            RecentDashboardsControl1.ServiceProvider = DashboardDesigner1;
            RecentDashboardsControl1.Size = new System.Drawing.Size(126, 106);
            RecentDashboardsControl1.TabIndex = 0;
            // 
            // DashboardBackstageRecentTab1
            // 
            DashboardBackstageRecentTab1.ContentControl = BackstageViewClientControl1;
            DashboardBackstageRecentTab1.Name = "DashboardBackstageRecentTab1";
            DashboardBackstageRecentTab1.RecentDashboardsControl = RecentDashboardsControl1;
            DashboardBackstageRecentTab1.Selected = true;
            // 
            // DashboardBackstageNewButton1
            // 
            DashboardBackstageNewButton1.ImageOptions.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("DashboardBackstageNewButton1.ImageOptions.ItemNormal.Image");
            DashboardBackstageNewButton1.ImageOptions.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("DashboardBackstageNewButton1.ImageOptions.ItemNormal.SvgImage");
            DashboardBackstageNewButton1.ImageOptions.ItemNormal.SvgImageSize = new System.Drawing.Size(16, 16);
            DashboardBackstageNewButton1.Name = "DashboardBackstageNewButton1";
            DashboardBackstageNewButton1.ServiceProvider = DashboardDesigner1;
            // 
            // DashboardBackstageOpenButton1
            // 
            DashboardBackstageOpenButton1.ImageOptions.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("DashboardBackstageOpenButton1.ImageOptions.ItemNormal.Image");
            DashboardBackstageOpenButton1.ImageOptions.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("DashboardBackstageOpenButton1.ImageOptions.ItemNormal.SvgImage");
            DashboardBackstageOpenButton1.ImageOptions.ItemNormal.SvgImageSize = new System.Drawing.Size(16, 16);
            DashboardBackstageOpenButton1.Name = "DashboardBackstageOpenButton1";
            DashboardBackstageOpenButton1.ServiceProvider = DashboardDesigner1;
            // 
            // DashboardBackstageSaveButton1
            // 
            DashboardBackstageSaveButton1.ImageOptions.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("DashboardBackstageSaveButton1.ImageOptions.ItemNormal.Image");
            DashboardBackstageSaveButton1.ImageOptions.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("DashboardBackstageSaveButton1.ImageOptions.ItemNormal.SvgImage");
            DashboardBackstageSaveButton1.ImageOptions.ItemNormal.SvgImageSize = new System.Drawing.Size(16, 16);
        }
    }
}
