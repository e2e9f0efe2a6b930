using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleRightAlignmentItem SetFloatingObjectMiddleRightAlignmentItem1
        {
            get
            {
                return _SetFloatingObjectMiddleRightAlignmentItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetFloatingObjectMiddleRightAlignmentItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomLeftAlignmentItem SetFloatingObjectBottomLeftAlignmentItem1
        {
            get
            {
                return _SetFloatingObjectBottomLeftAlignmentItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetFloatingObjectBottomLeftAlignmentItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomCenterAlignmentItem SetFloatingObjectBottomCenterAlignmentItem1
        {
            get
            {
                return _SetFloatingObjectBottomCenterAlignmentItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetFloatingObjectBottomCenterAlignmentItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomRightAlignmentItem SetFloatingObjectBottomRightAlignmentItem1
        {
            get
            {
                return _SetFloatingObjectBottomRightAlignmentItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetFloatingObjectBottomRightAlignmentItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardSubItem FloatingObjectBringForwardSubItem1
        {
            get
            {
                return _FloatingObjectBringForwardSubItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FloatingObjectBringForwardSubItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardItem FloatingObjectBringForwardItem1
        {
            get
            {
                return _FloatingObjectBringForwardItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FloatingObjectBringForwardItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectBringToFrontItem FloatingObjectBringToFrontItem1
        {
            get
            {
                return _FloatingObjectBringToFrontItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FloatingObjectBringToFrontItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectBringInFrontOfTextItem FloatingObjectBringInFrontOfTextItem1
        {
            get
            {
                return _FloatingObjectBringInFrontOfTextItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FloatingObjectBringInFrontOfTextItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardSubItem FloatingObjectSendBackwardSubItem1
        {
            get
            {
                return _FloatingObjectSendBackwardSubItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FloatingObjectSendBackwardSubItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardItem FloatingObjectSendBackwardItem1
        {
            get
            {
                return _FloatingObjectSendBackwardItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FloatingObjectSendBackwardItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectSendToBackItem FloatingObjectSendToBackItem1
        {
            get
            {
                return _FloatingObjectSendToBackItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FloatingObjectSendToBackItem1 = value;
            }
        }
        internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectSendBehindTextItem FloatingObjectSendBehindTextItem1
        {
            get
            {
                return _FloatingObjectSendBehindTextItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FloatingObjectSendBehindTextItem1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.PivotToolsRibbonPageCategory PivotToolsRibbonPageCategory1
        {
            get
            {
                return _PivotToolsRibbonPageCategory1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PivotToolsRibbonPageCategory1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage1
        {
            get
            {
                return _DataRibbonPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataRibbonPage1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup1
        {
            get
            {
                return _FilteringRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FilteringRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup1
        {
            get
            {
                return _InteractivitySettingsRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InteractivitySettingsRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage1
        {
            get
            {
                return _DashboardItemDesignRibbonPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DashboardItemDesignRibbonPage1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup1
        {
            get
            {
                return _CommonItemDesignRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CommonItemDesignRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.PivotInitialStateRibbonPageGroup PivotInitialStateRibbonPageGroup1
        {
            get
            {
                return _PivotInitialStateRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PivotInitialStateRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.GridToolsRibbonPageCategory GridToolsRibbonPageCategory1
        {
            get
            {
                return _GridToolsRibbonPageCategory1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridToolsRibbonPageCategory1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage2
        {
            get
            {
                return _DataRibbonPage2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataRibbonPage2 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup2
        {
            get
            {
                return _FilteringRibbonPageGroup2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FilteringRibbonPageGroup2 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup1
        {
            get
            {
                return _MasterFilterRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MasterFilterRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup2
        {
            get
            {
                return _InteractivitySettingsRibbonPageGroup2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InteractivitySettingsRibbonPageGroup2 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage2
        {
            get
            {
                return _DashboardItemDesignRibbonPage2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DashboardItemDesignRibbonPage2 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup2
        {
            get
            {
                return _CommonItemDesignRibbonPageGroup2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CommonItemDesignRibbonPageGroup2 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.GridStyleRibbonPageGroup GridStyleRibbonPageGroup1
        {
            get
            {
                return _GridStyleRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridStyleRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.GridLayoutRibbonPageGroup GridLayoutRibbonPageGroup1
        {
            get
            {
                return _GridLayoutRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridLayoutRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.GridColumnWidthModeRibbonPageGroup GridColumnWidthModeRibbonPageGroup1
        {
            get
            {
                return _GridColumnWidthModeRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumnWidthModeRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ChartToolsRibbonPageCategory ChartToolsRibbonPageCategory1
        {
            get
            {
                return _ChartToolsRibbonPageCategory1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartToolsRibbonPageCategory1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage3
        {
            get
            {
                return _DataRibbonPage3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataRibbonPage3 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup3
        {
            get
            {
                return _FilteringRibbonPageGroup3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FilteringRibbonPageGroup3 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup2
        {
            get
            {
                return _MasterFilterRibbonPageGroup2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MasterFilterRibbonPageGroup2 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup3
        {
            get
            {
                return _InteractivitySettingsRibbonPageGroup3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InteractivitySettingsRibbonPageGroup3 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.TargetDimensionsRibbonPageGroup TargetDimensionsRibbonPageGroup1
        {
            get
            {
                return _TargetDimensionsRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TargetDimensionsRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage3
        {
            get
            {
                return _DashboardItemDesignRibbonPage3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DashboardItemDesignRibbonPage3 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup3
        {
            get
            {
                return _CommonItemDesignRibbonPageGroup3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CommonItemDesignRibbonPageGroup3 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ChartLayoutPageGroup ChartLayoutPageGroup1
        {
            get
            {
                return _ChartLayoutPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartLayoutPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ChartLegendPositionPageGroup ChartLegendPositionPageGroup1
        {
            get
            {
                return _ChartLegendPositionPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartLegendPositionPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ChartStylePageGroup ChartStylePageGroup1
        {
            get
            {
                return _ChartStylePageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChartStylePageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup ColoringOptionsRibbonPageGroup1
        {
            get
            {
                return _ColoringOptionsRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColoringOptionsRibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ScatterChartToolsRibbonPageCategory ScatterChartToolsRibbonPageCategory1
        {
            get
            {
                return _ScatterChartToolsRibbonPageCategory1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ScatterChartToolsRibbonPageCategory1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage4
        {
            get
            {
                return _DataRibbonPage4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataRibbonPage4 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup4
        {
            get
            {
                return _FilteringRibbonPageGroup4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FilteringRibbonPageGroup4 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup3
        {
            get
            {
                return _MasterFilterRibbonPageGroup3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MasterFilterRibbonPageGroup3 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup4
        {
            get
            {
                return _InteractivitySettingsRibbonPageGroup4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InteractivitySettingsRibbonPageGroup4 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage4
        {
            get
            {
                return _DashboardItemDesignRibbonPage4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DashboardItemDesignRibbonPage4 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup4
        {
            get
            {
                return _CommonItemDesignRibbonPageGroup4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CommonItemDesignRibbonPageGroup4 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ScatterChartLayoutPageGroup ScatterChartLayoutPageGroup1
        {
            get
            {
                return _ScatterChartLayoutPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ScatterChartLayoutPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ScatterChartPointLabelPageGroup ScatterChartPointLabelPageGroup1
        {
            get
            {
                return _ScatterChartPointLabelPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ScatterChartPointLabelPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ScatterChartLegendPositionPageGroup ScatterChartLegendPositionPageGroup1
        {
            get
            {
                return _ScatterChartLegendPositionPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ScatterChartLegendPositionPageGroup1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup ColoringOptionsRibbonPageGroup2
        {
            get
            {
                return _ColoringOptionsRibbonPageGroup2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColoringOptionsRibbonPageGroup2 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.PiesToolsRibbonPageCategory PiesToolsRibbonPageCategory1
        {
            get
            {
                return _PiesToolsRibbonPageCategory1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PiesToolsRibbonPageCategory1 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage5
        {
            get
            {
                return _DataRibbonPage5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataRibbonPage5 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.FilteringRibbonPageGroup FilteringRibbonPageGroup5
        {
            get
            {
                return _FilteringRibbonPageGroup5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FilteringRibbonPageGroup5 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup4
        {
            get
            {
                return _MasterFilterRibbonPageGroup4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MasterFilterRibbonPageGroup4 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup5
        {
            get
            {
                return _InteractivitySettingsRibbonPageGroup5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InteractivitySettingsRibbonPageGroup5 = value;
            }
        }
        internal virtual DevExpress.DashboardWin.Bars.TargetDimensionsRibbonPageGroup TargetDimensionsRibbonPageGroup2
        {
            get
            {
                return _TargetDimensionsRibbonPageGroup2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TargetDimensionsRibbonPageGroup2 = value;
            }
        }
    }
}
