using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.DashboardWin.Bars;
using LCL = AlreLor.DashboardStudio;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;

namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : RibbonForm
    {
        internal virtual EditExtractSourceQueryBarItem EditExtractSourceQueryBarItem1
        {
            get
            {
                return _EditExtractSourceQueryBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _EditExtractSourceQueryBarItem1 = value;
            }
        }

        internal virtual EditDataSourceFilterBarItem EditDataSourceFilterBarItem1
        {
            get
            {
                return _EditDataSourceFilterBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _EditDataSourceFilterBarItem1 = value;
            }
        }

        internal virtual ClearDataSourceFilterBarItem ClearDataSourceFilterBarItem1
        {
            get
            {
                return _ClearDataSourceFilterBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ClearDataSourceFilterBarItem1 = value;
            }
        }

        internal virtual DashboardSkinsBarItem DashboardSkinsBarItem1
        {
            get
            {
                return _DashboardSkinsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DashboardSkinsBarItem1 = value;
            }
        }

        internal virtual EditFilterBarItem EditFilterBarItem1
        {
            get
            {
                return _EditFilterBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _EditFilterBarItem1 = value;
            }
        }

        internal virtual ClearFilterBarItem ClearFilterBarItem1
        {
            get
            {
                return _ClearFilterBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ClearFilterBarItem1 = value;
            }
        }

        internal virtual IgnoreMasterFiltersBarItem IgnoreMasterFiltersBarItem1
        {
            get
            {
                return _IgnoreMasterFiltersBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _IgnoreMasterFiltersBarItem1 = value;
            }
        }

        internal virtual PivotInitialStateBarItem PivotInitialStateBarItem1
        {
            get
            {
                return _PivotInitialStateBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PivotInitialStateBarItem1 = value;
            }
        }

        internal virtual PivotAutoExpandColumnBarItem PivotAutoExpandColumnBarItem1
        {
            get
            {
                return _PivotAutoExpandColumnBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PivotAutoExpandColumnBarItem1 = value;
            }
        }

        internal virtual PivotAutoExpandRowBarItem PivotAutoExpandRowBarItem1
        {
            get
            {
                return _PivotAutoExpandRowBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PivotAutoExpandRowBarItem1 = value;
            }
        }

        internal virtual MasterFilterBarItem MasterFilterBarItem1
        {
            get
            {
                return _MasterFilterBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MasterFilterBarItem1 = value;
            }
        }

        internal virtual MultipleValuesMasterFilterBarItem MultipleValuesMasterFilterBarItem1
        {
            get
            {
                return _MultipleValuesMasterFilterBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MultipleValuesMasterFilterBarItem1 = value;
            }
        }

        internal virtual DrillDownBarItem DrillDownBarItem1
        {
            get
            {
                return _DrillDownBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DrillDownBarItem1 = value;
            }
        }

        internal virtual CrossDataSourceFilteringBarItem CrossDataSourceFilteringBarItem1
        {
            get
            {
                return _CrossDataSourceFilteringBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CrossDataSourceFilteringBarItem1 = value;
            }
        }

        internal virtual GridHorizontalLinesBarItem GridHorizontalLinesBarItem1
        {
            get
            {
                return _GridHorizontalLinesBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridHorizontalLinesBarItem1 = value;
            }
        }

        internal virtual GridVerticalLinesBarItem GridVerticalLinesBarItem1
        {
            get
            {
                return _GridVerticalLinesBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridVerticalLinesBarItem1 = value;
            }
        }

        internal virtual GridBandedRowsBarItem GridBandedRowsBarItem1
        {
            get
            {
                return _GridBandedRowsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridBandedRowsBarItem1 = value;
            }
        }

        internal virtual GridMergeCellsBarItem GridMergeCellsBarItem1
        {
            get
            {
                return _GridMergeCellsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridMergeCellsBarItem1 = value;
            }
        }

        internal virtual GridColumnHeadersBarItem GridColumnHeadersBarItem1
        {
            get
            {
                return _GridColumnHeadersBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumnHeadersBarItem1 = value;
            }
        }

        internal virtual GridWordWrapBarItem GridWordWrapBarItem1
        {
            get
            {
                return _GridWordWrapBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridWordWrapBarItem1 = value;
            }
        }

        internal virtual GridAutoFitToContentsColumnWidthModeBarItem GridAutoFitToContentsColumnWidthModeBarItem1
        {
            get
            {
                return _GridAutoFitToContentsColumnWidthModeBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridAutoFitToContentsColumnWidthModeBarItem1 = value;
            }
        }

        internal virtual GridAutoFitToGridColumnWidthModeBarItem GridAutoFitToGridColumnWidthModeBarItem1
        {
            get
            {
                return _GridAutoFitToGridColumnWidthModeBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridAutoFitToGridColumnWidthModeBarItem1 = value;
            }
        }

        internal virtual ManualGridColumnWidthModeBarItem ManualGridColumnWidthModeBarItem1
        {
            get
            {
                return _ManualGridColumnWidthModeBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ManualGridColumnWidthModeBarItem1 = value;
            }
        }

        internal virtual ChartTargetDimensionsArgumentsBarItem ChartTargetDimensionsArgumentsBarItem1
        {
            get
            {
                return _ChartTargetDimensionsArgumentsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartTargetDimensionsArgumentsBarItem1 = value;
            }
        }

        internal virtual ChartTargetDimensionsSeriesBarItem ChartTargetDimensionsSeriesBarItem1
        {
            get
            {
                return _ChartTargetDimensionsSeriesBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartTargetDimensionsSeriesBarItem1 = value;
            }
        }

        internal virtual ChartTargetDimensionsPointsBarItem ChartTargetDimensionsPointsBarItem1
        {
            get
            {
                return _ChartTargetDimensionsPointsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartTargetDimensionsPointsBarItem1 = value;
            }
        }

        internal virtual ChartRotateBarItem ChartRotateBarItem1
        {
            get
            {
                return _ChartRotateBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartRotateBarItem1 = value;
            }
        }

        internal virtual ChartXAxisSettingsBarItem ChartXAxisSettingsBarItem1
        {
            get
            {
                return _ChartXAxisSettingsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartXAxisSettingsBarItem1 = value;
            }
        }

        internal virtual ChartYAxisSettingsBarItem ChartYAxisSettingsBarItem1
        {
            get
            {
                return _ChartYAxisSettingsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartYAxisSettingsBarItem1 = value;
            }
        }

        internal virtual ChartShowLegendBarItem ChartShowLegendBarItem1
        {
            get
            {
                return _ChartShowLegendBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartShowLegendBarItem1 = value;
            }
        }

        internal virtual UseGlobalColorsBarItem UseGlobalColorsBarItem1
        {
            get
            {
                return _UseGlobalColorsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UseGlobalColorsBarItem1 = value;
            }
        }

        internal virtual UseLocalColorsBarItem UseLocalColorsBarItem1
        {
            get
            {
                return _UseLocalColorsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UseLocalColorsBarItem1 = value;
            }
        }

        internal virtual EditActualColorsBarItem EditActualColorsBarItem1
        {
            get
            {
                return _EditActualColorsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _EditActualColorsBarItem1 = value;
            }
        }

        internal virtual ScatterChartRotateBarItem ScatterChartRotateBarItem1
        {
            get
            {
                return _ScatterChartRotateBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ScatterChartRotateBarItem1 = value;
            }
        }

        internal virtual ScatterChartXAxisSettingsBarItem ScatterChartXAxisSettingsBarItem1
        {
            get
            {
                return _ScatterChartXAxisSettingsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ScatterChartXAxisSettingsBarItem1 = value;
            }
        }

        internal virtual ScatterChartYAxisSettingsBarItem ScatterChartYAxisSettingsBarItem1
        {
            get
            {
                return _ScatterChartYAxisSettingsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ScatterChartYAxisSettingsBarItem1 = value;
            }
        }

        internal virtual ScatterChartPointLabelOptionsBarItem ScatterChartPointLabelOptionsBarItem1
        {
            get
            {
                return _ScatterChartPointLabelOptionsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ScatterChartPointLabelOptionsBarItem1 = value;
            }
        }

        internal virtual ScatterChartShowLegendBarItem ScatterChartShowLegendBarItem1
        {
            get
            {
                return _ScatterChartShowLegendBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ScatterChartShowLegendBarItem1 = value;
            }
        }

        internal virtual PieTargetDimensionsArgumentsBarItem PieTargetDimensionsArgumentsBarItem1
        {
            get
            {
                return _PieTargetDimensionsArgumentsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieTargetDimensionsArgumentsBarItem1 = value;
            }
        }

        internal virtual PieTargetDimensionsSeriesBarItem PieTargetDimensionsSeriesBarItem1
        {
            get
            {
                return _PieTargetDimensionsSeriesBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieTargetDimensionsSeriesBarItem1 = value;
            }
        }

        internal virtual PieTargetDimensionsPointsBarItem PieTargetDimensionsPointsBarItem1
        {
            get
            {
                return _PieTargetDimensionsPointsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieTargetDimensionsPointsBarItem1 = value;
            }
        }

        internal virtual ContentAutoArrangeBarItem ContentAutoArrangeBarItem1
        {
            get
            {
                return _ContentAutoArrangeBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContentAutoArrangeBarItem1 = value;
            }
        }

        internal virtual ContentArrangeInColumnsBarItem ContentArrangeInColumnsBarItem1
        {
            get
            {
                return _ContentArrangeInColumnsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContentArrangeInColumnsBarItem1 = value;
            }
        }

        internal virtual ContentArrangeInRowsBarItem ContentArrangeInRowsBarItem1
        {
            get
            {
                return _ContentArrangeInRowsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContentArrangeInRowsBarItem1 = value;
            }
        }

        internal virtual ContentArrangementCountBarItem ContentArrangementCountBarItem1
        {
            get
            {
                return _ContentArrangementCountBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContentArrangementCountBarItem1 = value;
            }
        }

        internal virtual RepositoryItemSpinEdit RepositoryItemSpinEdit1
        {
            get
            {
                return _RepositoryItemSpinEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemSpinEdit1 = value;
            }
        }

        internal virtual PieLabelsDataLabelsBarItem PieLabelsDataLabelsBarItem1
        {
            get
            {
                return _PieLabelsDataLabelsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsDataLabelsBarItem1 = value;
            }
        }

        internal virtual PieLabelsDataLabelsNoneBarItem PieLabelsDataLabelsNoneBarItem1
        {
            get
            {
                return _PieLabelsDataLabelsNoneBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsDataLabelsNoneBarItem1 = value;
            }
        }

        internal virtual PieLabelsDataLabelArgumentBarItem PieLabelsDataLabelArgumentBarItem1
        {
            get
            {
                return _PieLabelsDataLabelArgumentBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsDataLabelArgumentBarItem1 = value;
            }
        }

        internal virtual PieLabelsDataLabelsValueBarItem PieLabelsDataLabelsValueBarItem1
        {
            get
            {
                return _PieLabelsDataLabelsValueBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsDataLabelsValueBarItem1 = value;
            }
        }

        internal virtual PieLabelsDataLabelsArgumentAndValueBarItem PieLabelsDataLabelsArgumentAndValueBarItem1
        {
            get
            {
                return _PieLabelsDataLabelsArgumentAndValueBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsDataLabelsArgumentAndValueBarItem1 = value;
            }
        }

        internal virtual PieLabelsDataLabelsPercentBarItem PieLabelsDataLabelsPercentBarItem1
        {
            get
            {
                return _PieLabelsDataLabelsPercentBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsDataLabelsPercentBarItem1 = value;
            }
        }

        internal virtual PieLabelsDataLabelsValueAndPercentBarItem PieLabelsDataLabelsValueAndPercentBarItem1
        {
            get
            {
                return _PieLabelsDataLabelsValueAndPercentBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsDataLabelsValueAndPercentBarItem1 = value;
            }
        }

        internal virtual PieLabelsDataLabelsArgumentAndPercentBarItem PieLabelsDataLabelsArgumentAndPercentBarItem1
        {
            get
            {
                return _PieLabelsDataLabelsArgumentAndPercentBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsDataLabelsArgumentAndPercentBarItem1 = value;
            }
        }

        internal virtual PieLabelsDataLabelsArgumentValueAndPercentBarItem PieLabelsDataLabelsArgumentValueAndPercentBarItem1
        {
            get
            {
                return _PieLabelsDataLabelsArgumentValueAndPercentBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsDataLabelsArgumentValueAndPercentBarItem1 = value;
            }
        }

        internal virtual PieTooltipsBarItem PieTooltipsBarItem1
        {
            get
            {
                return _PieTooltipsBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieTooltipsBarItem1 = value;
            }
        }

        internal virtual PieLabelsTooltipsNoneBarItem PieLabelsTooltipsNoneBarItem1
        {
            get
            {
                return _PieLabelsTooltipsNoneBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsTooltipsNoneBarItem1 = value;
            }
        }

        internal virtual PieLabelsTooltipsArgumentBarItem PieLabelsTooltipsArgumentBarItem1
        {
            get
            {
                return _PieLabelsTooltipsArgumentBarItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PieLabelsTooltipsArgumentBarItem1 = value;
            }
        }
    }
}
