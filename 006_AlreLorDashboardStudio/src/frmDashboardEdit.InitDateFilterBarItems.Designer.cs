namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Ids 469-492, between Part5 and Part7, and the designer's help button.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart6()
        {
            this.GalleryChartLegendPositionItem1.Id = 469;
            this.GalleryChartLegendPositionItem1.Name = "GalleryChartLegendPositionItem1";
            this.GalleryChartSeriesTypeItem1.Id = 470;
            this.GalleryChartSeriesTypeItem1.Name = "GalleryChartSeriesTypeItem1";
            this.GalleryScatterChartLegendPositionItem1.Id = 471;
            this.GalleryScatterChartLegendPositionItem1.Name = "GalleryScatterChartLegendPositionItem1";
            this.PieLabelPositionBarItem1.Id = 472;
            this.PieLabelPositionBarItem1.Name = "PieLabelPositionBarItem1";
            this.PieLabelPositionOutsideBarItem1.Id = 473;
            this.PieLabelPositionOutsideBarItem1.Name = "PieLabelPositionOutsideBarItem1";
            this.PieLabelPositionInsideBarItem1.Id = 474;
            this.PieLabelPositionInsideBarItem1.Name = "PieLabelPositionInsideBarItem1";
            this.GalleryRangeFilterSeriesTypeItem1.Id = 475;
            this.GalleryRangeFilterSeriesTypeItem1.Name = "GalleryRangeFilterSeriesTypeItem1";
            this.GalleryMapLegendPositionItem1.Id = 476;
            this.GalleryMapLegendPositionItem1.Name = "GalleryMapLegendPositionItem1";
            this.GalleryWeightedLegendPositionItem1.Id = 477;
            this.GalleryWeightedLegendPositionItem1.Name = "GalleryWeightedLegendPositionItem1";
            this.FilterElementEnableSearchBarItem1.Id = 478;
            this.FilterElementEnableSearchBarItem1.Name = "FilterElementEnableSearchBarItem1";
            this.DateFilterTypeBarItem1.Id = 479;
            this.DateFilterTypeBarItem1.Name = "DateFilterTypeBarItem1";
            this.DateFilterExactTypeBarItem1.Id = 480;
            this.DateFilterExactTypeBarItem1.Name = "DateFilterExactTypeBarItem1";
            this.DateFilterFromTypeBarItem1.Id = 481;
            this.DateFilterFromTypeBarItem1.Name = "DateFilterFromTypeBarItem1";
            this.DateFilterToTypeBarItem1.Id = 482;
            this.DateFilterToTypeBarItem1.Name = "DateFilterToTypeBarItem1";
            this.DateFilterRangeTypeBarItem1.Id = 483;
            this.DateFilterRangeTypeBarItem1.Name = "DateFilterRangeTypeBarItem1";
            this.DateFilterArrangementModeBarItem1.Id = 484;
            this.DateFilterArrangementModeBarItem1.Name = "DateFilterArrangementModeBarItem1";
            this.DateFilterAutoHeightArrangementModeBarItem1.Id = 485;
            this.DateFilterAutoHeightArrangementModeBarItem1.Name = "DateFilterAutoHeightArrangementModeBarItem1";
            this.DateFilterHorizontalArrangementModeBarItem1.Id = 486;
            this.DateFilterHorizontalArrangementModeBarItem1.Name = "DateFilterHorizontalArrangementModeBarItem1";
            this.DateFilterVerticalArrangementModeBarItem1.Id = 487;
            this.DateFilterVerticalArrangementModeBarItem1.Name = "DateFilterVerticalArrangementModeBarItem1";
            this.DateFilterDatePickerLocationBarItem1.Id = 488;
            this.DateFilterDatePickerLocationBarItem1.Name = "DateFilterDatePickerLocationBarItem1";
            this.DateFilterFarDatePickerLocationBarItem1.Id = 489;
            this.DateFilterFarDatePickerLocationBarItem1.Name = "DateFilterFarDatePickerLocationBarItem1";
            this.DateFilterNearDatePickerLocationBarItem1.Id = 490;
            this.DateFilterNearDatePickerLocationBarItem1.Name = "DateFilterNearDatePickerLocationBarItem1";
            this.DateFilterHiddenDatePickerLocationBarItem1.Id = 491;
            this.DateFilterHiddenDatePickerLocationBarItem1.Name = "DateFilterHiddenDatePickerLocationBarItem1";
            this.DateFilterEditDateTimePeriodsBarItem1.Id = 492;
            this.DateFilterEditDateTimePeriodsBarItem1.Name = "DateFilterEditDateTimePeriodsBarItem1";
            this.btnDashboardHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnDashboardHelp.Caption = "Help";
            this.btnDashboardHelp.Id = 516;
            this.btnDashboardHelp.Name = "btnDashboardHelp";
            this.RibbonControl1.Items.Add(this.btnDashboardHelp);
            this.RibbonControl1.PageHeaderItemLinks.Add(this.btnDashboardHelp);
            this.RibbonControl1.MaxItemId = 517;
        }
    }
}
