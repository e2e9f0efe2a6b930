using AlreLor.Utilities;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupLabelsRibbonPageGroup TreemapGroupLabelsRibbonPageGroup1
        {
            get
            {
                return _TreemapGroupLabelsRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupLabelsRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ColoringOptionsRibbonPageGroup ColoringOptionsRibbonPageGroup6
        {
            get
            {
                return _ColoringOptionsRibbonPageGroup6;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColoringOptionsRibbonPageGroup6 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ImageToolsRibbonPageCategory ImageToolsRibbonPageCategory1
        {
            get
            {
                return _ImageToolsRibbonPageCategory1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ImageToolsRibbonPageCategory1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage17
        {
            get
            {
                return _DashboardItemDesignRibbonPage17;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardItemDesignRibbonPage17 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup17
        {
            get
            {
                return _CommonItemDesignRibbonPageGroup17;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CommonItemDesignRibbonPageGroup17 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ImageOpenRibbonPageGroup ImageOpenRibbonPageGroup1
        {
            get
            {
                return _ImageOpenRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ImageOpenRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ImageSizeModeRibbonPageGroup ImageSizeModeRibbonPageGroup2
        {
            get
            {
                return _ImageSizeModeRibbonPageGroup2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ImageSizeModeRibbonPageGroup2 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentRibbonPageGroup ImageAlignmentRibbonPageGroup2
        {
            get
            {
                return _ImageAlignmentRibbonPageGroup2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ImageAlignmentRibbonPageGroup2 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.GroupToolsRibbonPageCategory GroupToolsRibbonPageCategory1
        {
            get
            {
                return _GroupToolsRibbonPageCategory1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupToolsRibbonPageCategory1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage17
        {
            get
            {
                return _DataRibbonPage17;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataRibbonPage17 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup12
        {
            get
            {
                return _MasterFilterRibbonPageGroup12;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MasterFilterRibbonPageGroup12 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage18
        {
            get
            {
                return _DashboardItemDesignRibbonPage18;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardItemDesignRibbonPage18 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup18
        {
            get
            {
                return _CommonItemDesignRibbonPageGroup18;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CommonItemDesignRibbonPageGroup18 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TextBoxEditorRibbonPageCategory TextBoxEditorRibbonPageCategory1
        {
            get
            {
                return _TextBoxEditorRibbonPageCategory1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEditorRibbonPageCategory1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.FileRibbonPage FileRibbonPage1
        {
            get
            {
                return _FileRibbonPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FileRibbonPage1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.CommonRibbonPageGroup CommonRibbonPageGroup1
        {
            get
            {
                return _CommonRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CommonRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.HomeRibbonPage HomeRibbonPage2
        {
            get
            {
                return _HomeRibbonPage2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _HomeRibbonPage2 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup ClipboardRibbonPageGroup1
        {
            get
            {
                return _ClipboardRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ClipboardRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.FontRibbonPageGroup FontRibbonPageGroup1
        {
            get
            {
                return _FontRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FontRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup ParagraphRibbonPageGroup1
        {
            get
            {
                return _ParagraphRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ParagraphRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup StylesRibbonPageGroup1
        {
            get
            {
                return _StylesRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _StylesRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup EditingRibbonPageGroup1
        {
            get
            {
                return _EditingRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditingRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.InsertRibbonPage InsertRibbonPage1
        {
            get
            {
                return _InsertRibbonPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertRibbonPage1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TablesRibbonPageGroup TablesRibbonPageGroup1
        {
            get
            {
                return _TablesRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TablesRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.IllustrationsRibbonPageGroup IllustrationsRibbonPageGroup1
        {
            get
            {
                return _IllustrationsRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _IllustrationsRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.LinksRibbonPageGroup LinksRibbonPageGroup1
        {
            get
            {
                return _LinksRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LinksRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.SymbolsRibbonPageGroup SymbolsRibbonPageGroup1
        {
            get
            {
                return _SymbolsRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SymbolsRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.PageLayoutRibbonPage PageLayoutRibbonPage1
        {
            get
            {
                return _PageLayoutRibbonPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PageLayoutRibbonPage1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.PageBackgroundRibbonPageGroup PageBackgroundRibbonPageGroup1
        {
            get
            {
                return _PageBackgroundRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PageBackgroundRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableDesignRibbonPage TableDesignRibbonPage1
        {
            get
            {
                return _TableDesignRibbonPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableDesignRibbonPage1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableStyleOptionsRibbonPageGroup TableStyleOptionsRibbonPageGroup1
        {
            get
            {
                return _TableStyleOptionsRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableStyleOptionsRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableStylesRibbonPageGroup TableStylesRibbonPageGroup1
        {
            get
            {
                return _TableStylesRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableStylesRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableDrawBordersRibbonPageGroup TableDrawBordersRibbonPageGroup1
        {
            get
            {
                return _TableDrawBordersRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableDrawBordersRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableLayoutRibbonPage TableLayoutRibbonPage1
        {
            get
            {
                return _TableLayoutRibbonPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutRibbonPage1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableTableRibbonPageGroup TableTableRibbonPageGroup1
        {
            get
            {
                return _TableTableRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableTableRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableRowsAndColumnsRibbonPageGroup TableRowsAndColumnsRibbonPageGroup1
        {
            get
            {
                return _TableRowsAndColumnsRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableRowsAndColumnsRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableMergeRibbonPageGroup TableMergeRibbonPageGroup1
        {
            get
            {
                return _TableMergeRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableMergeRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableCellSizeRibbonPageGroup TableCellSizeRibbonPageGroup1
        {
            get
            {
                return _TableCellSizeRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableCellSizeRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.TableAlignmentRibbonPageGroup TableAlignmentRibbonPageGroup1
        {
            get
            {
                return _TableAlignmentRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableAlignmentRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.FloatingPictureToolsFormatPage FloatingPictureToolsFormatPage1
        {
            get
            {
                return _FloatingPictureToolsFormatPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FloatingPictureToolsFormatPage1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.FloatingPictureToolsShapeStylesPageGroup FloatingPictureToolsShapeStylesPageGroup1
        {
            get
            {
                return _FloatingPictureToolsShapeStylesPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FloatingPictureToolsShapeStylesPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.FloatingPictureToolsArrangePageGroup FloatingPictureToolsArrangePageGroup1
        {
            get
            {
                return _FloatingPictureToolsArrangePageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FloatingPictureToolsArrangePageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.HomeRibbonPage HomeRibbonPage1
        {
            get
            {
                return _HomeRibbonPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _HomeRibbonPage1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.FileRibbonPageGroup FileRibbonPageGroup1
        {
            get
            {
                return _FileRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FileRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.QuickAccessHistoryRibbonPageGroup QuickAccessHistoryRibbonPageGroup1
        {
            get
            {
                return _QuickAccessHistoryRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _QuickAccessHistoryRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.HistoryRibbonPageGroup HistoryRibbonPageGroup1
        {
            get
            {
                return _HistoryRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _HistoryRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.InsertRibbonPageGroup InsertRibbonPageGroup1
        {
            get
            {
                return _InsertRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ItemOperationRibbonPageGroup ItemOperationRibbonPageGroup1
        {
            get
            {
                return _ItemOperationRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ItemOperationRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.GroupOperationRibbonPageGroup GroupOperationRibbonPageGroup1
        {
            get
            {
                return _GroupOperationRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupOperationRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DashboardDesignRibbonPageGroup DashboardDesignRibbonPageGroup1
        {
            get
            {
                return _DashboardDesignRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardDesignRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DataSourceRibbonPage DataSourceRibbonPage1
        {
            get
            {
                return _DataSourceRibbonPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataSourceRibbonPage1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DataSourceRibbonPageGroup DataSourceRibbonPageGroup1
        {
            get
            {
                return _DataSourceRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataSourceRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.SqlDataSourceQueryRibbonPageGroup SqlDataSourceQueryRibbonPageGroup1
        {
            get
            {
                return _SqlDataSourceQueryRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SqlDataSourceQueryRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ExtractSourceRibbonPageGroup ExtractSourceRibbonPageGroup1
        {
            get
            {
                return _ExtractSourceRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ExtractSourceRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DataSourceFilteringRibbonPageGroup DataSourceFilteringRibbonPageGroup1
        {
            get
            {
                return _DataSourceFilteringRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataSourceFilteringRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ViewRibbonPage ViewRibbonPage1
        {
            get
            {
                return _ViewRibbonPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ViewRibbonPage1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.SkinsRibbonPageGroup SkinsRibbonPageGroup1
        {
            get
            {
                return _SkinsRibbonPageGroup1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SkinsRibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.DashboardPopupMenu DashboardPopupMenu1
        {
            get
            {
                return _DashboardPopupMenu1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardPopupMenu1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.DashboardBarController DashboardBarController1
        {
            get
            {
                return _DashboardBarController1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardBarController1 = value;
            }
        }
    }
}
