namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        internal virtual DevExpress.DashboardWin.Bars.DeleteFederationQueryBarItem DeleteFederationQueryBarItem1
        {
            get
            {
                return _DeleteFederationQueryBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DeleteFederationQueryBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DashboardSkinsBarItem DashboardSkinsBarItem2
        {
            get
            {
                return _DashboardSkinsBarItem2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardSkinsBarItem2 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DashboardSkinDropDownButtonItem DashboardSkinDropDownButtonItem1
        {
            get
            {
                return _DashboardSkinDropDownButtonItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardSkinDropDownButtonItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DashboardSkinPaletteRibbonGalleryBarItem DashboardSkinPaletteRibbonGalleryBarItem1
        {
            get
            {
                return _DashboardSkinPaletteRibbonGalleryBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardSkinPaletteRibbonGalleryBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ShowItemCaptionBarItem ShowItemCaptionBarItem1
        {
            get
            {
                return _ShowItemCaptionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ShowItemCaptionBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.EditItemNamesBarItem EditItemNamesBarItem1
        {
            get
            {
                return _EditItemNamesBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditItemNamesBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotShowTotalsBarItem PivotShowTotalsBarItem1
        {
            get
            {
                return _PivotShowTotalsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotShowTotalsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotShowColumnTotalsBarItem PivotShowColumnTotalsBarItem1
        {
            get
            {
                return _PivotShowColumnTotalsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotShowColumnTotalsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotShowRowTotalsBarItem PivotShowRowTotalsBarItem1
        {
            get
            {
                return _PivotShowRowTotalsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotShowRowTotalsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotShowGrandTotalsBarItem PivotShowGrandTotalsBarItem1
        {
            get
            {
                return _PivotShowGrandTotalsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotShowGrandTotalsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotShowColumnGrandTotalsBarItem PivotShowColumnGrandTotalsBarItem1
        {
            get
            {
                return _PivotShowColumnGrandTotalsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotShowColumnGrandTotalsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotShowRowGrandTotalsBarItem PivotShowRowGrandTotalsBarItem1
        {
            get
            {
                return _PivotShowRowGrandTotalsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotShowRowGrandTotalsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotLayoutTypeBarItem PivotLayoutTypeBarItem1
        {
            get
            {
                return _PivotLayoutTypeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotLayoutTypeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotLayoutTypeCompactBarItem PivotLayoutTypeCompactBarItem1
        {
            get
            {
                return _PivotLayoutTypeCompactBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotLayoutTypeCompactBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotLayoutTypeTabularBarItem PivotLayoutTypeTabularBarItem1
        {
            get
            {
                return _PivotLayoutTypeTabularBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotLayoutTypeTabularBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotRowTotalsPositionBarItem PivotRowTotalsPositionBarItem1
        {
            get
            {
                return _PivotRowTotalsPositionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotRowTotalsPositionBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotRowTotalsPositionTopBarItem PivotRowTotalsPositionTopBarItem1
        {
            get
            {
                return _PivotRowTotalsPositionTopBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotRowTotalsPositionTopBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotRowTotalsPositionBottomBarItem PivotRowTotalsPositionBottomBarItem1
        {
            get
            {
                return _PivotRowTotalsPositionBottomBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotRowTotalsPositionBottomBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotColumnTotalsPositionBarItem PivotColumnTotalsPositionBarItem1
        {
            get
            {
                return _PivotColumnTotalsPositionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotColumnTotalsPositionBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotColumnTotalsPositionNearBarItem PivotColumnTotalsPositionNearBarItem1
        {
            get
            {
                return _PivotColumnTotalsPositionNearBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotColumnTotalsPositionNearBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotColumnTotalsPositionFarBarItem PivotColumnTotalsPositionFarBarItem1
        {
            get
            {
                return _PivotColumnTotalsPositionFarBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotColumnTotalsPositionFarBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotValuesPositionBarItem PivotValuesPositionBarItem1
        {
            get
            {
                return _PivotValuesPositionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotValuesPositionBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotValuesPositionColumnsBarItem PivotValuesPositionColumnsBarItem1
        {
            get
            {
                return _PivotValuesPositionColumnsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotValuesPositionColumnsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotValuesPositionRowsBarItem PivotValuesPositionRowsBarItem1
        {
            get
            {
                return _PivotValuesPositionRowsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotValuesPositionRowsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PivotResetLayoutOptionsBarItem PivotResetLayoutOptionsBarItem1
        {
            get
            {
                return _PivotResetLayoutOptionsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PivotResetLayoutOptionsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.GalleryChartLegendPositionItem GalleryChartLegendPositionItem1
        {
            get
            {
                return _GalleryChartLegendPositionItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GalleryChartLegendPositionItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.GalleryChartSeriesTypeItem GalleryChartSeriesTypeItem1
        {
            get
            {
                return _GalleryChartSeriesTypeItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GalleryChartSeriesTypeItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.GalleryScatterChartLegendPositionItem GalleryScatterChartLegendPositionItem1
        {
            get
            {
                return _GalleryScatterChartLegendPositionItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GalleryScatterChartLegendPositionItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PieLabelPositionBarItem PieLabelPositionBarItem1
        {
            get
            {
                return _PieLabelPositionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelPositionBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PieLabelPositionOutsideBarItem PieLabelPositionOutsideBarItem1
        {
            get
            {
                return _PieLabelPositionOutsideBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelPositionOutsideBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.PieLabelPositionInsideBarItem PieLabelPositionInsideBarItem1
        {
            get
            {
                return _PieLabelPositionInsideBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelPositionInsideBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.GalleryRangeFilterSeriesTypeItem GalleryRangeFilterSeriesTypeItem1
        {
            get
            {
                return _GalleryRangeFilterSeriesTypeItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GalleryRangeFilterSeriesTypeItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.GalleryMapLegendPositionItem GalleryMapLegendPositionItem1
        {
            get
            {
                return _GalleryMapLegendPositionItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GalleryMapLegendPositionItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.GalleryWeightedLegendPositionItem GalleryWeightedLegendPositionItem1
        {
            get
            {
                return _GalleryWeightedLegendPositionItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GalleryWeightedLegendPositionItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.FilterElementEnableSearchBarItem FilterElementEnableSearchBarItem1
        {
            get
            {
                return _FilterElementEnableSearchBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FilterElementEnableSearchBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterTypeBarItem DateFilterTypeBarItem1
        {
            get
            {
                return _DateFilterTypeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterTypeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterExactTypeBarItem DateFilterExactTypeBarItem1
        {
            get
            {
                return _DateFilterExactTypeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterExactTypeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterFromTypeBarItem DateFilterFromTypeBarItem1
        {
            get
            {
                return _DateFilterFromTypeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterFromTypeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterToTypeBarItem DateFilterToTypeBarItem1
        {
            get
            {
                return _DateFilterToTypeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterToTypeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterRangeTypeBarItem DateFilterRangeTypeBarItem1
        {
            get
            {
                return _DateFilterRangeTypeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterRangeTypeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterArrangementModeBarItem DateFilterArrangementModeBarItem1
        {
            get
            {
                return _DateFilterArrangementModeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterArrangementModeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterAutoHeightArrangementModeBarItem DateFilterAutoHeightArrangementModeBarItem1
        {
            get
            {
                return _DateFilterAutoHeightArrangementModeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterAutoHeightArrangementModeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterHorizontalArrangementModeBarItem DateFilterHorizontalArrangementModeBarItem1
        {
            get
            {
                return _DateFilterHorizontalArrangementModeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterHorizontalArrangementModeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterVerticalArrangementModeBarItem DateFilterVerticalArrangementModeBarItem1
        {
            get
            {
                return _DateFilterVerticalArrangementModeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterVerticalArrangementModeBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterDatePickerLocationBarItem DateFilterDatePickerLocationBarItem1
        {
            get
            {
                return _DateFilterDatePickerLocationBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterDatePickerLocationBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterFarDatePickerLocationBarItem DateFilterFarDatePickerLocationBarItem1
        {
            get
            {
                return _DateFilterFarDatePickerLocationBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterFarDatePickerLocationBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterNearDatePickerLocationBarItem DateFilterNearDatePickerLocationBarItem1
        {
            get
            {
                return _DateFilterNearDatePickerLocationBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterNearDatePickerLocationBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterHiddenDatePickerLocationBarItem DateFilterHiddenDatePickerLocationBarItem1
        {
            get
            {
                return _DateFilterHiddenDatePickerLocationBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterHiddenDatePickerLocationBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DateFilterEditDateTimePeriodsBarItem DateFilterEditDateTimePeriodsBarItem1
        {
            get
            {
                return _DateFilterEditDateTimePeriodsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateFilterEditDateTimePeriodsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ShowGroupCaptionBarItem ShowGroupCaptionBarItem1
        {
            get
            {
                return _ShowGroupCaptionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ShowGroupCaptionBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.EditGroupNamesBarItem EditGroupNamesBarItem1
        {
            get
            {
                return _EditGroupNamesBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditGroupNamesBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TabPageMasterFilterBarItem TabPageMasterFilterBarItem1
        {
            get
            {
                return _TabPageMasterFilterBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TabPageMasterFilterBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TabPageIgnoreMasterFilterBarItem TabPageIgnoreMasterFilterBarItem1
        {
            get
            {
                return _TabPageIgnoreMasterFilterBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TabPageIgnoreMasterFilterBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ShowTabPageCaptionBarItem ShowTabPageCaptionBarItem1
        {
            get
            {
                return _ShowTabPageCaptionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ShowTabPageCaptionBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.EditTabPageNamesBarItem EditTabPageNamesBarItem1
        {
            get
            {
                return _EditTabPageNamesBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditTabPageNamesBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DisplayItemAsTabPageBarItem DisplayItemAsTabPageBarItem1
        {
            get
            {
                return _DisplayItemAsTabPageBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DisplayItemAsTabPageBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ReorderTabsBarItem ReorderTabsBarItem1
        {
            get
            {
                return _ReorderTabsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ReorderTabsBarItem1 = value;
            }
        }
    }
}
