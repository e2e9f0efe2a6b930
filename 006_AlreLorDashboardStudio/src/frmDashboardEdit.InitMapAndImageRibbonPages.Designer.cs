namespace AlreLor.DashboardStudio {
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart8()
        {
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup9).ItemLinks).Add(this.IgnoreMasterFiltersBarItem1);
            this.InteractivitySettingsRibbonPageGroup9.Name = "InteractivitySettingsRibbonPageGroup9";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DashboardItemDesignRibbonPage9).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.CommonItemDesignRibbonPageGroup9,
        this.MapShapefileRibbonPageGroup1,
        this.MapNavigationPageGroup1,
        this.MapShapeLabelsAttributePageGroup1,
        this.MapLegendPositionPageGroup1});
            this.DashboardItemDesignRibbonPage9.Name = "DashboardItemDesignRibbonPage9";
            this.DashboardItemDesignRibbonPage9.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup9).ItemLinks).Add(this.ShowItemCaptionBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup9).ItemLinks).Add(this.EditItemNamesBarItem1);
            this.CommonItemDesignRibbonPageGroup9.Name = "CommonItemDesignRibbonPageGroup9";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup1).ItemLinks).Add(this.MapLoadBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup1).ItemLinks).Add(this.MapImportBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup1).ItemLinks).Add(this.MapDefaultShapefileBarItem1);
            this.MapShapefileRibbonPageGroup1.Name = "MapShapefileRibbonPageGroup1";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapNavigationPageGroup1).ItemLinks).Add(this.MapLockNavigationBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapNavigationPageGroup1).ItemLinks).Add(this.MapFullExtentBarItem1);
            this.MapNavigationPageGroup1.Name = "MapNavigationPageGroup1";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapeLabelsAttributePageGroup1).ItemLinks).Add(this.ChoroplethMapShapeLabelsAttributeBarItem1);
            this.MapShapeLabelsAttributePageGroup1.Name = "MapShapeLabelsAttributePageGroup1";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapLegendPositionPageGroup1).ItemLinks).Add(this.MapShowLegendBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapLegendPositionPageGroup1).ItemLinks).Add(this.GalleryMapLegendPositionItem1);
            this.MapLegendPositionPageGroup1.Name = "MapLegendPositionPageGroup1";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.DashboardWin.DashboardDesigner, DevExpress.DashboardWin.Commands.DashboardCommandId>)this.GeoPointMapToolsRibbonPageCategory1).Control = this.DashboardDesigner1;
            this.GeoPointMapToolsRibbonPageCategory1.Name = "GeoPointMapToolsRibbonPageCategory1";
            this.GeoPointMapToolsRibbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.DataRibbonPage10,
        this.DashboardItemDesignRibbonPage10});
            this.GeoPointMapToolsRibbonPageCategory1.Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DataRibbonPage10).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.FilteringRibbonPageGroup10,
        this.MasterFilterRibbonPageGroup8,
        this.InteractivitySettingsRibbonPageGroup10,
        this.GeoPointMapClusterizationRibbonPageGroup1});
            this.DataRibbonPage10.Name = "DataRibbonPage10";
            this.DataRibbonPage10.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup10).ItemLinks).Add(this.EditFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup10).ItemLinks).Add(this.ClearFilterBarItem1);
            this.FilteringRibbonPageGroup10.Name = "FilteringRibbonPageGroup10";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MasterFilterRibbonPageGroup8).ItemLinks).Add(this.MasterFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MasterFilterRibbonPageGroup8).ItemLinks).Add(this.MultipleValuesMasterFilterBarItem1);
            this.MasterFilterRibbonPageGroup8.Name = "MasterFilterRibbonPageGroup8";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup10).ItemLinks).Add(this.CrossDataSourceFilteringBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup10).ItemLinks).Add(this.IgnoreMasterFiltersBarItem1);
            this.InteractivitySettingsRibbonPageGroup10.Name = "InteractivitySettingsRibbonPageGroup10";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.GeoPointMapClusterizationRibbonPageGroup1).ItemLinks).Add(this.GeoPointMapClusterizationBarItem1);
            this.GeoPointMapClusterizationRibbonPageGroup1.Name = "GeoPointMapClusterizationRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DashboardItemDesignRibbonPage10).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.CommonItemDesignRibbonPageGroup10,
        this.MapShapefileRibbonPageGroup2,
        this.MapNavigationPageGroup2,
        this.MapShapeLabelsAttributePageGroup2});
            this.DashboardItemDesignRibbonPage10.Name = "DashboardItemDesignRibbonPage10";
            this.DashboardItemDesignRibbonPage10.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup10).ItemLinks).Add(this.ShowItemCaptionBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup10).ItemLinks).Add(this.EditItemNamesBarItem1);
            this.CommonItemDesignRibbonPageGroup10.Name = "CommonItemDesignRibbonPageGroup10";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup2).ItemLinks).Add(this.MapLoadBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup2).ItemLinks).Add(this.MapImportBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup2).ItemLinks).Add(this.MapDefaultShapefileBarItem1);
            this.MapShapefileRibbonPageGroup2.Name = "MapShapefileRibbonPageGroup2";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapNavigationPageGroup2).ItemLinks).Add(this.MapLockNavigationBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapNavigationPageGroup2).ItemLinks).Add(this.MapFullExtentBarItem1);
            this.MapNavigationPageGroup2.Name = "MapNavigationPageGroup2";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapeLabelsAttributePageGroup2).ItemLinks).Add(this.MapShapeTitleAttributeBarItem1);
            this.MapShapeLabelsAttributePageGroup2.Name = "MapShapeLabelsAttributePageGroup2";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.DashboardWin.DashboardDesigner, DevExpress.DashboardWin.Commands.DashboardCommandId>)this.BubbleMapToolsRibbonPageCategory1).Control = this.DashboardDesigner1;
            this.BubbleMapToolsRibbonPageCategory1.Name = "BubbleMapToolsRibbonPageCategory1";
            this.BubbleMapToolsRibbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.DataRibbonPage11,
        this.DashboardItemDesignRibbonPage11});
            this.BubbleMapToolsRibbonPageCategory1.Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DataRibbonPage11).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.FilteringRibbonPageGroup11,
        this.MasterFilterRibbonPageGroup9,
        this.InteractivitySettingsRibbonPageGroup11,
        this.GeoPointMapClusterizationRibbonPageGroup2});
            this.DataRibbonPage11.Name = "DataRibbonPage11";
            this.DataRibbonPage11.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup11).ItemLinks).Add(this.EditFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup11).ItemLinks).Add(this.ClearFilterBarItem1);
            this.FilteringRibbonPageGroup11.Name = "FilteringRibbonPageGroup11";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MasterFilterRibbonPageGroup9).ItemLinks).Add(this.MasterFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MasterFilterRibbonPageGroup9).ItemLinks).Add(this.MultipleValuesMasterFilterBarItem1);
            this.MasterFilterRibbonPageGroup9.Name = "MasterFilterRibbonPageGroup9";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup11).ItemLinks).Add(this.CrossDataSourceFilteringBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup11).ItemLinks).Add(this.IgnoreMasterFiltersBarItem1);
            this.InteractivitySettingsRibbonPageGroup11.Name = "InteractivitySettingsRibbonPageGroup11";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.GeoPointMapClusterizationRibbonPageGroup2).ItemLinks).Add(this.GeoPointMapClusterizationBarItem1);
            this.GeoPointMapClusterizationRibbonPageGroup2.Name = "GeoPointMapClusterizationRibbonPageGroup2";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DashboardItemDesignRibbonPage11).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.CommonItemDesignRibbonPageGroup11,
        this.MapShapefileRibbonPageGroup3,
        this.MapNavigationPageGroup3,
        this.MapShapeLabelsAttributePageGroup3,
        this.MapLegendPositionPageGroup2,
        this.WeightedLegendPageGroup1});
            this.DashboardItemDesignRibbonPage11.Name = "DashboardItemDesignRibbonPage11";
            this.DashboardItemDesignRibbonPage11.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup11).ItemLinks).Add(this.ShowItemCaptionBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup11).ItemLinks).Add(this.EditItemNamesBarItem1);
            this.CommonItemDesignRibbonPageGroup11.Name = "CommonItemDesignRibbonPageGroup11";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup3).ItemLinks).Add(this.MapLoadBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup3).ItemLinks).Add(this.MapImportBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup3).ItemLinks).Add(this.MapDefaultShapefileBarItem1);
            this.MapShapefileRibbonPageGroup3.Name = "MapShapefileRibbonPageGroup3";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapNavigationPageGroup3).ItemLinks).Add(this.MapLockNavigationBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapNavigationPageGroup3).ItemLinks).Add(this.MapFullExtentBarItem1);
            this.MapNavigationPageGroup3.Name = "MapNavigationPageGroup3";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapeLabelsAttributePageGroup3).ItemLinks).Add(this.MapShapeTitleAttributeBarItem1);
            this.MapShapeLabelsAttributePageGroup3.Name = "MapShapeLabelsAttributePageGroup3";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapLegendPositionPageGroup2).ItemLinks).Add(this.MapShowLegendBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapLegendPositionPageGroup2).ItemLinks).Add(this.GalleryMapLegendPositionItem1);
            this.MapLegendPositionPageGroup2.Name = "MapLegendPositionPageGroup2";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.WeightedLegendPageGroup1).ItemLinks).Add(this.ChangeWeightedLegendTypeBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.WeightedLegendPageGroup1).ItemLinks).Add(this.GalleryWeightedLegendPositionItem1);
            this.WeightedLegendPageGroup1.Name = "WeightedLegendPageGroup1";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.DashboardWin.DashboardDesigner, DevExpress.DashboardWin.Commands.DashboardCommandId>)this.PieMapToolsRibbonPageCategory1).Control = this.DashboardDesigner1;
            this.PieMapToolsRibbonPageCategory1.Name = "PieMapToolsRibbonPageCategory1";
            this.PieMapToolsRibbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.DataRibbonPage12,
        this.DashboardItemDesignRibbonPage12});
            this.PieMapToolsRibbonPageCategory1.Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DataRibbonPage12).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.FilteringRibbonPageGroup12,
        this.MasterFilterRibbonPageGroup10,
        this.InteractivitySettingsRibbonPageGroup12,
        this.GeoPointMapClusterizationRibbonPageGroup3});
            this.DataRibbonPage12.Name = "DataRibbonPage12";
            this.DataRibbonPage12.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup12).ItemLinks).Add(this.EditFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup12).ItemLinks).Add(this.ClearFilterBarItem1);
            this.FilteringRibbonPageGroup12.Name = "FilteringRibbonPageGroup12";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MasterFilterRibbonPageGroup10).ItemLinks).Add(this.MasterFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MasterFilterRibbonPageGroup10).ItemLinks).Add(this.MultipleValuesMasterFilterBarItem1);
            this.MasterFilterRibbonPageGroup10.Name = "MasterFilterRibbonPageGroup10";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup12).ItemLinks).Add(this.CrossDataSourceFilteringBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup12).ItemLinks).Add(this.IgnoreMasterFiltersBarItem1);
            this.InteractivitySettingsRibbonPageGroup12.Name = "InteractivitySettingsRibbonPageGroup12";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.GeoPointMapClusterizationRibbonPageGroup3).ItemLinks).Add(this.GeoPointMapClusterizationBarItem1);
            this.GeoPointMapClusterizationRibbonPageGroup3.Name = "GeoPointMapClusterizationRibbonPageGroup3";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DashboardItemDesignRibbonPage12).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.CommonItemDesignRibbonPageGroup12,
        this.MapShapefileRibbonPageGroup4,
        this.MapNavigationPageGroup4,
        this.MapShapeLabelsAttributePageGroup4,
        this.MapLegendPositionPageGroup3,
        this.WeightedLegendPageGroup2,
        this.PieMapOptionsPageGroup1,
        this.ColoringOptionsRibbonPageGroup5});
            this.DashboardItemDesignRibbonPage12.Name = "DashboardItemDesignRibbonPage12";
            this.DashboardItemDesignRibbonPage12.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup12).ItemLinks).Add(this.ShowItemCaptionBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup12).ItemLinks).Add(this.EditItemNamesBarItem1);
            this.CommonItemDesignRibbonPageGroup12.Name = "CommonItemDesignRibbonPageGroup12";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup4).ItemLinks).Add(this.MapLoadBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup4).ItemLinks).Add(this.MapImportBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapefileRibbonPageGroup4).ItemLinks).Add(this.MapDefaultShapefileBarItem1);
            this.MapShapefileRibbonPageGroup4.Name = "MapShapefileRibbonPageGroup4";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapNavigationPageGroup4).ItemLinks).Add(this.MapLockNavigationBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapNavigationPageGroup4).ItemLinks).Add(this.MapFullExtentBarItem1);
            this.MapNavigationPageGroup4.Name = "MapNavigationPageGroup4";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapShapeLabelsAttributePageGroup4).ItemLinks).Add(this.MapShapeTitleAttributeBarItem1);
            this.MapShapeLabelsAttributePageGroup4.Name = "MapShapeLabelsAttributePageGroup4";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapLegendPositionPageGroup3).ItemLinks).Add(this.MapShowLegendBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MapLegendPositionPageGroup3).ItemLinks).Add(this.GalleryMapLegendPositionItem1);
            this.MapLegendPositionPageGroup3.Name = "MapLegendPositionPageGroup3";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.WeightedLegendPageGroup2).ItemLinks).Add(this.ChangeWeightedLegendTypeBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.WeightedLegendPageGroup2).ItemLinks).Add(this.GalleryWeightedLegendPositionItem1);
            this.WeightedLegendPageGroup2.Name = "WeightedLegendPageGroup2";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.PieMapOptionsPageGroup1).ItemLinks).Add(this.PieMapIsWeightedBarItem1);
            this.PieMapOptionsPageGroup1.Name = "PieMapOptionsPageGroup1";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ColoringOptionsRibbonPageGroup5).ItemLinks).Add(this.UseGlobalColorsBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ColoringOptionsRibbonPageGroup5).ItemLinks).Add(this.UseLocalColorsBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ColoringOptionsRibbonPageGroup5).ItemLinks).Add(this.EditActualColorsBarItem1);
            this.ColoringOptionsRibbonPageGroup5.Name = "ColoringOptionsRibbonPageGroup5";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.DashboardWin.DashboardDesigner, DevExpress.DashboardWin.Commands.DashboardCommandId>)this.FilterElementToolsRibbonPageCategory1).Control = this.DashboardDesigner1;
            this.FilterElementToolsRibbonPageCategory1.Name = "FilterElementToolsRibbonPageCategory1";
            this.FilterElementToolsRibbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.DataRibbonPage13,
        this.DashboardItemDesignRibbonPage13});
            this.FilterElementToolsRibbonPageCategory1.Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DataRibbonPage13).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.FilteringRibbonPageGroup13,
        this.InteractivitySettingsRibbonPageGroup13});
            this.DataRibbonPage13.Name = "DataRibbonPage13";
            this.DataRibbonPage13.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup13).ItemLinks).Add(this.EditFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup13).ItemLinks).Add(this.ClearFilterBarItem1);
            this.FilteringRibbonPageGroup13.Name = "FilteringRibbonPageGroup13";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup13).ItemLinks).Add(this.CrossDataSourceFilteringBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup13).ItemLinks).Add(this.IgnoreMasterFiltersBarItem1);
            this.InteractivitySettingsRibbonPageGroup13.Name = "InteractivitySettingsRibbonPageGroup13";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DashboardItemDesignRibbonPage13).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.CommonItemDesignRibbonPageGroup13,
        this.FilterElementTypeRibbonPageGroup1,
        this.FilterElementItemOptionsRibbonPageGroup1,
        this.TreeViewLayoutRibbonPageGroup1,
        this.TreeViewOptionsRibbonPageGroup1});
            this.DashboardItemDesignRibbonPage13.Name = "DashboardItemDesignRibbonPage13";
            this.DashboardItemDesignRibbonPage13.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup13).ItemLinks).Add(this.ShowItemCaptionBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup13).ItemLinks).Add(this.EditItemNamesBarItem1);
            this.CommonItemDesignRibbonPageGroup13.Name = "CommonItemDesignRibbonPageGroup13";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilterElementTypeRibbonPageGroup1).ItemLinks).Add(this.ComboBoxStandardTypeBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilterElementTypeRibbonPageGroup1).ItemLinks).Add(this.ComboBoxCheckedTypeBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilterElementTypeRibbonPageGroup1).ItemLinks).Add(this.ListBoxCheckedTypeBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilterElementTypeRibbonPageGroup1).ItemLinks).Add(this.ListBoxRadioTypeBarItem1);
            this.FilterElementTypeRibbonPageGroup1.Name = "FilterElementTypeRibbonPageGroup1";
            this.FilterElementTypeRibbonPageGroup1.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilterElementItemOptionsRibbonPageGroup1).ItemLinks).Add(this.FilterElementShowAllValueBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilterElementItemOptionsRibbonPageGroup1).ItemLinks).Add(this.FilterElementEnableSearchBarItem1);
            this.FilterElementItemOptionsRibbonPageGroup1.Name = "FilterElementItemOptionsRibbonPageGroup1";
            this.FilterElementItemOptionsRibbonPageGroup1.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreeViewLayoutRibbonPageGroup1).ItemLinks).Add(this.TreeViewAutoExpandBarItem1);
            this.TreeViewLayoutRibbonPageGroup1.Name = "TreeViewLayoutRibbonPageGroup1";
            this.TreeViewLayoutRibbonPageGroup1.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreeViewOptionsRibbonPageGroup1).ItemLinks).Add(this.FilterElementEnableSearchBarItem1);
            this.TreeViewOptionsRibbonPageGroup1.Name = "TreeViewOptionsRibbonPageGroup1";
            this.TreeViewOptionsRibbonPageGroup1.Visible = false;
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.DashboardWin.DashboardDesigner, DevExpress.DashboardWin.Commands.DashboardCommandId>)this.BoundImageToolsRibbonPageCategory1).Control = this.DashboardDesigner1;
            this.BoundImageToolsRibbonPageCategory1.Name = "BoundImageToolsRibbonPageCategory1";
            this.BoundImageToolsRibbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.DataRibbonPage14,
        this.DashboardItemDesignRibbonPage14});
            this.BoundImageToolsRibbonPageCategory1.Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DataRibbonPage14).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.FilteringRibbonPageGroup14,
        this.InteractivitySettingsRibbonPageGroup14});
            this.DataRibbonPage14.Name = "DataRibbonPage14";
            this.DataRibbonPage14.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup14).ItemLinks).Add(this.EditFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup14).ItemLinks).Add(this.ClearFilterBarItem1);
            this.FilteringRibbonPageGroup14.Name = "FilteringRibbonPageGroup14";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup14).ItemLinks).Add(this.IgnoreMasterFiltersBarItem1);
            this.InteractivitySettingsRibbonPageGroup14.Name = "InteractivitySettingsRibbonPageGroup14";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DashboardItemDesignRibbonPage14).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.CommonItemDesignRibbonPageGroup14,
        this.ImageSizeModeRibbonPageGroup1,
        this.ImageAlignmentRibbonPageGroup1});
            this.DashboardItemDesignRibbonPage14.Name = "DashboardItemDesignRibbonPage14";
            this.DashboardItemDesignRibbonPage14.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup14).ItemLinks).Add(this.ShowItemCaptionBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup14).ItemLinks).Add(this.EditItemNamesBarItem1);
            this.CommonItemDesignRibbonPageGroup14.Name = "CommonItemDesignRibbonPageGroup14";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageSizeModeRibbonPageGroup1).ItemLinks).Add(this.ImageSizeModeClipBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageSizeModeRibbonPageGroup1).ItemLinks).Add(this.ImageSizeModeStretchBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageSizeModeRibbonPageGroup1).ItemLinks).Add(this.ImageSizeModeSqueezeBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageSizeModeRibbonPageGroup1).ItemLinks).Add(this.ImageSizeModeZoomBarItem1);
            this.ImageSizeModeRibbonPageGroup1.Name = "ImageSizeModeRibbonPageGroup1";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup1).ItemLinks).Add(this.ImageAlignmentTopLeftBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup1).ItemLinks).Add(this.ImageAlignmentCenterLeftBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup1).ItemLinks).Add(this.ImageAlignmentBottomLeftBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup1).ItemLinks).Add(this.ImageAlignmentTopCenterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup1).ItemLinks).Add(this.ImageAlignmentCenterCenterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup1).ItemLinks).Add(this.ImageAlignmentBottomCenterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup1).ItemLinks).Add(this.ImageAlignmentTopRightBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup1).ItemLinks).Add(this.ImageAlignmentCenterRightBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup1).ItemLinks).Add(this.ImageAlignmentBottomRightBarItem1);
            this.ImageAlignmentRibbonPageGroup1.Name = "ImageAlignmentRibbonPageGroup1";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.DashboardWin.DashboardDesigner, DevExpress.DashboardWin.Commands.DashboardCommandId>)this.TextBoxToolsRibbonPageCategory1).Control = this.DashboardDesigner1;
            this.TextBoxToolsRibbonPageCategory1.Name = "TextBoxToolsRibbonPageCategory1";
            this.TextBoxToolsRibbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.DataRibbonPage15,
        this.DashboardItemDesignRibbonPage15});
            this.TextBoxToolsRibbonPageCategory1.Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DataRibbonPage15).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.FilteringRibbonPageGroup15,
        this.InteractivitySettingsRibbonPageGroup15});
            this.DataRibbonPage15.Name = "DataRibbonPage15";
            this.DataRibbonPage15.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup15).ItemLinks).Add(this.EditFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup15).ItemLinks).Add(this.ClearFilterBarItem1);
            this.FilteringRibbonPageGroup15.Name = "FilteringRibbonPageGroup15";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup15).ItemLinks).Add(this.IgnoreMasterFiltersBarItem1);
            this.InteractivitySettingsRibbonPageGroup15.Name = "InteractivitySettingsRibbonPageGroup15";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DashboardItemDesignRibbonPage15).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.CommonItemDesignRibbonPageGroup15,
        this.TextBoxEditingRibbonPageGroup1});
            this.DashboardItemDesignRibbonPage15.Name = "DashboardItemDesignRibbonPage15";
            this.DashboardItemDesignRibbonPage15.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup15).ItemLinks).Add(this.ShowItemCaptionBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup15).ItemLinks).Add(this.EditItemNamesBarItem1);
            this.CommonItemDesignRibbonPageGroup15.Name = "CommonItemDesignRibbonPageGroup15";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TextBoxEditingRibbonPageGroup1).ItemLinks).Add(this.TextBoxEditTextBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TextBoxEditingRibbonPageGroup1).ItemLinks).Add(this.TextBoxInsertFieldBarItem1);
            this.TextBoxEditingRibbonPageGroup1.Name = "TextBoxEditingRibbonPageGroup1";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.DashboardWin.DashboardDesigner, DevExpress.DashboardWin.Commands.DashboardCommandId>)this.TreemapToolsRibbonPageCategory1).Control = this.DashboardDesigner1;
            this.TreemapToolsRibbonPageCategory1.Name = "TreemapToolsRibbonPageCategory1";
            this.TreemapToolsRibbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.DataRibbonPage16,
        this.DashboardItemDesignRibbonPage16});
            this.TreemapToolsRibbonPageCategory1.Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DataRibbonPage16).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.FilteringRibbonPageGroup16,
        this.MasterFilterRibbonPageGroup11,
        this.InteractivitySettingsRibbonPageGroup16});
            this.DataRibbonPage16.Name = "DataRibbonPage16";
            this.DataRibbonPage16.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup16).ItemLinks).Add(this.EditFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.FilteringRibbonPageGroup16).ItemLinks).Add(this.ClearFilterBarItem1);
            this.FilteringRibbonPageGroup16.Name = "FilteringRibbonPageGroup16";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MasterFilterRibbonPageGroup11).ItemLinks).Add(this.MasterFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MasterFilterRibbonPageGroup11).ItemLinks).Add(this.MultipleValuesMasterFilterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.MasterFilterRibbonPageGroup11).ItemLinks).Add(this.DrillDownBarItem1);
            this.MasterFilterRibbonPageGroup11.Name = "MasterFilterRibbonPageGroup11";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup16).ItemLinks).Add(this.CrossDataSourceFilteringBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.InteractivitySettingsRibbonPageGroup16).ItemLinks).Add(this.IgnoreMasterFiltersBarItem1);
            this.InteractivitySettingsRibbonPageGroup16.Name = "InteractivitySettingsRibbonPageGroup16";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DashboardItemDesignRibbonPage16).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.CommonItemDesignRibbonPageGroup16,
        this.TreemapLayoutRibbonPageGroup1,
        this.TreemapTileLabelsRibbonPageGroup1,
        this.TreemapGroupLabelsRibbonPageGroup1,
        this.ColoringOptionsRibbonPageGroup6});
            this.DashboardItemDesignRibbonPage16.Name = "DashboardItemDesignRibbonPage16";
            this.DashboardItemDesignRibbonPage16.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup16).ItemLinks).Add(this.ShowItemCaptionBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup16).ItemLinks).Add(this.EditItemNamesBarItem1);
            this.CommonItemDesignRibbonPageGroup16.Name = "CommonItemDesignRibbonPageGroup16";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreemapLayoutRibbonPageGroup1).ItemLinks).Add(this.TreemapSliceAndDiceLayoutAlgorithmBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreemapLayoutRibbonPageGroup1).ItemLinks).Add(this.TreemapSquarifiedLayoutAlgorithmBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreemapLayoutRibbonPageGroup1).ItemLinks).Add(this.TreemapStripedLayoutAlgorithmBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreemapLayoutRibbonPageGroup1).ItemLinks).Add(this.TreemapLayoutDirectionBarItem1);
            this.TreemapLayoutRibbonPageGroup1.Name = "TreemapLayoutRibbonPageGroup1";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreemapTileLabelsRibbonPageGroup1).ItemLinks).Add(this.TreemapTileLabelsBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreemapTileLabelsRibbonPageGroup1).ItemLinks).Add(this.TreemapTileTooltipsBarItem1);
            this.TreemapTileLabelsRibbonPageGroup1.Name = "TreemapTileLabelsRibbonPageGroup1";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreemapGroupLabelsRibbonPageGroup1).ItemLinks).Add(this.TreemapGroupLabelsBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.TreemapGroupLabelsRibbonPageGroup1).ItemLinks).Add(this.TreemapGroupTooltipsBarItem1);
            this.TreemapGroupLabelsRibbonPageGroup1.Name = "TreemapGroupLabelsRibbonPageGroup1";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ColoringOptionsRibbonPageGroup6).ItemLinks).Add(this.UseGlobalColorsBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ColoringOptionsRibbonPageGroup6).ItemLinks).Add(this.UseLocalColorsBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ColoringOptionsRibbonPageGroup6).ItemLinks).Add(this.EditActualColorsBarItem1);
            this.ColoringOptionsRibbonPageGroup6.Name = "ColoringOptionsRibbonPageGroup6";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.DashboardWin.DashboardDesigner, DevExpress.DashboardWin.Commands.DashboardCommandId>)this.ImageToolsRibbonPageCategory1).Control = this.DashboardDesigner1;
            this.ImageToolsRibbonPageCategory1.Name = "ImageToolsRibbonPageCategory1";
            this.ImageToolsRibbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.DashboardItemDesignRibbonPage17});
            this.ImageToolsRibbonPageCategory1.Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DashboardItemDesignRibbonPage17).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.CommonItemDesignRibbonPageGroup17,
        this.ImageOpenRibbonPageGroup1,
        this.ImageSizeModeRibbonPageGroup2,
        this.ImageAlignmentRibbonPageGroup2});
            this.DashboardItemDesignRibbonPage17.Name = "DashboardItemDesignRibbonPage17";
            this.DashboardItemDesignRibbonPage17.Visible = false;
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup17).ItemLinks).Add(this.ShowItemCaptionBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.CommonItemDesignRibbonPageGroup17).ItemLinks).Add(this.EditItemNamesBarItem1);
            this.CommonItemDesignRibbonPageGroup17.Name = "CommonItemDesignRibbonPageGroup17";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageOpenRibbonPageGroup1).ItemLinks).Add(this.ImageLoadBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageOpenRibbonPageGroup1).ItemLinks).Add(this.ImageImportBarItem1);
            this.ImageOpenRibbonPageGroup1.Name = "ImageOpenRibbonPageGroup1";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageSizeModeRibbonPageGroup2).ItemLinks).Add(this.ImageSizeModeClipBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageSizeModeRibbonPageGroup2).ItemLinks).Add(this.ImageSizeModeStretchBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageSizeModeRibbonPageGroup2).ItemLinks).Add(this.ImageSizeModeSqueezeBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageSizeModeRibbonPageGroup2).ItemLinks).Add(this.ImageSizeModeZoomBarItem1);
            this.ImageSizeModeRibbonPageGroup2.Name = "ImageSizeModeRibbonPageGroup2";
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup2).ItemLinks).Add(this.ImageAlignmentTopLeftBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup2).ItemLinks).Add(this.ImageAlignmentCenterLeftBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup2).ItemLinks).Add(this.ImageAlignmentBottomLeftBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup2).ItemLinks).Add(this.ImageAlignmentTopCenterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup2).ItemLinks).Add(this.ImageAlignmentCenterCenterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup2).ItemLinks).Add(this.ImageAlignmentBottomCenterBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup2).ItemLinks).Add(this.ImageAlignmentTopRightBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup2).ItemLinks).Add(this.ImageAlignmentCenterRightBarItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)((DevExpress.XtraBars.Ribbon.RibbonPageGroup)this.ImageAlignmentRibbonPageGroup2).ItemLinks).Add(this.ImageAlignmentBottomRightBarItem1);
            this.ImageAlignmentRibbonPageGroup2.Name = "ImageAlignmentRibbonPageGroup2";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.DashboardWin.DashboardDesigner, DevExpress.DashboardWin.Commands.DashboardCommandId>)this.GroupToolsRibbonPageCategory1).Control = this.DashboardDesigner1;
            this.GroupToolsRibbonPageCategory1.Name = "GroupToolsRibbonPageCategory1";
            this.GroupToolsRibbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.DataRibbonPage17,
        this.DashboardItemDesignRibbonPage18});
            this.GroupToolsRibbonPageCategory1.Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)this.DataRibbonPage17).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.MasterFilterRibbonPageGroup12});
            this.DataRibbonPage17.Name = "DataRibbonPage17";
            this.DataRibbonPage17.Visible = false;
        }
    }
}
