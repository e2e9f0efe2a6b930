using AlreLor.DashboardStudio.My;


namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : global::DevExpress.XtraBars.Ribbon.RibbonForm
    {

        internal virtual global::DevExpress.DashboardWin.DashboardDesigner DashboardDesigner1
        {
            get
            {
                return _DashboardDesigner1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventHandler __DashboardConfigureDataConnectionEventHandler;
                __DashboardConfigureDataConnectionEventHandler = DashboardViewerEx_ConfigureDataConnection;
                global::DevExpress.DashboardWin.DashboardClosingEventHandler __DashboardClosingEventHandler;
                __DashboardClosingEventHandler = DashboardDesigner1_DashboardClosing;
                global::DevExpress.DashboardWin.DashboardOpeningEventHandler __DashboardOpeningEventHandler;
                __DashboardOpeningEventHandler = DashboardDesigner1_DashboardOpening;
                global::DevExpress.DashboardWin.DashboardSavingEventHandler __DashboardSavingEventHandler;
                __DashboardSavingEventHandler = DashboardDesigner1_DashboardSaving;
                global::DevExpress.DashboardCommon.DashboardConnectionErrorEventHandler __DashboardConnectionErrorEventHandler1;
                __DashboardConnectionErrorEventHandler1 = DashboardViewerEx_ConnectionError;
                var tempLocal_ = _DashboardDesigner1;
                if (tempLocal_ != null)
                {
                    tempLocal_.ConfigureDataConnection -= __DashboardConfigureDataConnectionEventHandler;
                    tempLocal_.DashboardClosing -= __DashboardClosingEventHandler;
                    tempLocal_.DashboardOpening -= __DashboardOpeningEventHandler;
                    tempLocal_.DashboardSaving -= __DashboardSavingEventHandler;
                    tempLocal_.ConnectionError -= __DashboardConnectionErrorEventHandler1;
                }

                _DashboardDesigner1 = value;
                tempLocal_ = _DashboardDesigner1;
                if (tempLocal_ != null)
                {
                    tempLocal_.ConfigureDataConnection += __DashboardConfigureDataConnectionEventHandler;
                    tempLocal_.DashboardClosing += __DashboardClosingEventHandler;
                    tempLocal_.DashboardOpening += __DashboardOpeningEventHandler;
                    tempLocal_.DashboardSaving += __DashboardSavingEventHandler;
                    tempLocal_.ConnectionError += __DashboardConnectionErrorEventHandler1;
                }
            }
        }

        internal virtual global::DevExpress.DashboardWin.Native.DashboardBarAndDockingController DashboardBarAndDockingController1
        {
            get
            {
                return _DashboardBarAndDockingController1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardBarAndDockingController1 = value;
            }
        }

        internal virtual global::DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1
        {
            get
            {
                return _RibbonControl1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RibbonControl1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.FileNewBarItem FileNewBarItem1
        {
            get
            {
                return _FileNewBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FileNewBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.FileOpenBarItem FileOpenBarItem1
        {
            get
            {
                return _FileOpenBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FileOpenBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.FileSaveBarItem FileSaveBarItem1
        {
            get
            {
                return _FileSaveBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FileSaveBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.FileSaveAsBarItem FileSaveAsBarItem1
        {
            get
            {
                return _FileSaveAsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FileSaveAsBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.QuickAccessUndoBarItem QuickAccessUndoBarItem1
        {
            get
            {
                return _QuickAccessUndoBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _QuickAccessUndoBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.QuickAccessRedoBarItem QuickAccessRedoBarItem1
        {
            get
            {
                return _QuickAccessRedoBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _QuickAccessRedoBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.UndoBarItem UndoBarItem1
        {
            get
            {
                return _UndoBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UndoBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.RedoBarItem RedoBarItem1
        {
            get
            {
                return _RedoBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RedoBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertPivotBarItem InsertPivotBarItem1
        {
            get
            {
                return _InsertPivotBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertPivotBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertGridBarItem InsertGridBarItem1
        {
            get
            {
                return _InsertGridBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertGridBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertChartBarItem InsertChartBarItem1
        {
            get
            {
                return _InsertChartBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertChartBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertScatterChartBarItem InsertScatterChartBarItem1
        {
            get
            {
                return _InsertScatterChartBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertScatterChartBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertPiesBarItem InsertPiesBarItem1
        {
            get
            {
                return _InsertPiesBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertPiesBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertGaugesBarItem InsertGaugesBarItem1
        {
            get
            {
                return _InsertGaugesBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertGaugesBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertCardsBarItem InsertCardsBarItem1
        {
            get
            {
                return _InsertCardsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertCardsBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertTreemapBarItem InsertTreemapBarItem1
        {
            get
            {
                return _InsertTreemapBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertTreemapBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertChoroplethMapBarItem InsertChoroplethMapBarItem1
        {
            get
            {
                return _InsertChoroplethMapBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertChoroplethMapBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertGeoPointMapBarSubItem InsertGeoPointMapBarSubItem1
        {
            get
            {
                return _InsertGeoPointMapBarSubItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertGeoPointMapBarSubItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertGeoPointMapBarItem InsertGeoPointMapBarItem1
        {
            get
            {
                return _InsertGeoPointMapBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertGeoPointMapBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertBubbleMapBarItem InsertBubbleMapBarItem1
        {
            get
            {
                return _InsertBubbleMapBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertBubbleMapBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertPieMapBarItem InsertPieMapBarItem1
        {
            get
            {
                return _InsertPieMapBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertPieMapBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertRangeFilterBarItem InsertRangeFilterBarItem1
        {
            get
            {
                return _InsertRangeFilterBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertRangeFilterBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertImagesBarSubItem InsertImagesBarSubItem1
        {
            get
            {
                return _InsertImagesBarSubItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertImagesBarSubItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertImageBarItem InsertImageBarItem1
        {
            get
            {
                return _InsertImageBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertImageBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertBoundImageBarItem InsertBoundImageBarItem1
        {
            get
            {
                return _InsertBoundImageBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertBoundImageBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertTextBoxBarItem InsertTextBoxBarItem1
        {
            get
            {
                return _InsertTextBoxBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertTextBoxBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.InsertGroupBarItem InsertGroupBarItem1
        {
            get
            {
                return _InsertGroupBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InsertGroupBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.DuplicateItemBarItem DuplicateItemBarItem1
        {
            get
            {
                return _DuplicateItemBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DuplicateItemBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.DeleteItemBarItem DeleteItemBarItem1
        {
            get
            {
                return _DeleteItemBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DeleteItemBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.RemoveDataItemsBarItem RemoveDataItemsBarItem1
        {
            get
            {
                return _RemoveDataItemsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RemoveDataItemsBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.TransposeItemBarItem TransposeItemBarItem1
        {
            get
            {
                return _TransposeItemBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TransposeItemBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditRulesBarItem EditRulesBarItem1
        {
            get
            {
                return _EditRulesBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditRulesBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.DeleteGroupBarItem DeleteGroupBarItem1
        {
            get
            {
                return _DeleteGroupBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DeleteGroupBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.DashboardTitleBarItem DashboardTitleBarItem1
        {
            get
            {
                return _DashboardTitleBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardTitleBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.SetCurrencyCultureBarItem SetCurrencyCultureBarItem1
        {
            get
            {
                return _SetCurrencyCultureBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SetCurrencyCultureBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.DashboardColorSchemeBarItem DashboardColorSchemeBarItem1
        {
            get
            {
                return _DashboardColorSchemeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardColorSchemeBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.DashboardAutomaticUpdatesBarItem DashboardAutomaticUpdatesBarItem1
        {
            get
            {
                return _DashboardAutomaticUpdatesBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DashboardAutomaticUpdatesBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.UpdateDataBarItem UpdateDataBarItem1
        {
            get
            {
                return _UpdateDataBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UpdateDataBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.NewDataSourceBarItem NewDataSourceBarItem1
        {
            get
            {
                return _NewDataSourceBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _NewDataSourceBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditSqlConnectionBarItem EditSqlConnectionBarItem1
        {
            get
            {
                return _EditSqlConnectionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditSqlConnectionBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditOlapConnectionBarItem EditOlapConnectionBarItem1
        {
            get
            {
                return _EditOlapConnectionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditOlapConnectionBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditObjectDataSourceBarItem EditObjectDataSourceBarItem1
        {
            get
            {
                return _EditObjectDataSourceBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditObjectDataSourceBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditExcelDataSourceBarItem EditExcelDataSourceBarItem1
        {
            get
            {
                return _EditExcelDataSourceBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditExcelDataSourceBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditEFDataSourceBarItem EditEFDataSourceBarItem1
        {
            get
            {
                return _EditEFDataSourceBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditEFDataSourceBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditExtractOptionsBarItem EditExtractOptionsBarItem1
        {
            get
            {
                return _EditExtractOptionsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditExtractOptionsBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.RenameDataSourceBarItem RenameDataSourceBarItem1
        {
            get
            {
                return _RenameDataSourceBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RenameDataSourceBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.DeleteDataSourceBarItem DeleteDataSourceBarItem1
        {
            get
            {
                return _DeleteDataSourceBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DeleteDataSourceBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.ServerModeBarItem ServerModeBarItem1
        {
            get
            {
                return _ServerModeBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ServerModeBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.UpateDataExtractBarItem UpateDataExtractBarItem1
        {
            get
            {
                return _UpateDataExtractBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UpateDataExtractBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.AddQueryBarItem AddQueryBarItem1
        {
            get
            {
                return _AddQueryBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AddQueryBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditQueryBarItem EditQueryBarItem1
        {
            get
            {
                return _EditQueryBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditQueryBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.RenameQueryBarItem RenameQueryBarItem1
        {
            get
            {
                return _RenameQueryBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RenameQueryBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditQueryFilterBarItem EditQueryFilterBarItem1
        {
            get
            {
                return _EditQueryFilterBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditQueryFilterBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.DeleteQueryBarItem DeleteQueryBarItem1
        {
            get
            {
                return _DeleteQueryBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DeleteQueryBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditExtractSourceConnectionBarItem EditExtractSourceConnectionBarItem1
        {
            get
            {
                return _EditExtractSourceConnectionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditExtractSourceConnectionBarItem1 = value;
            }
        }

        internal virtual global::DevExpress.DashboardWin.Bars.EditExtractSourceBarItem EditExtractSourceBarItem1
        {
            get
            {
                return _EditExtractSourceBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EditExtractSourceBarItem1 = value;
            }
        }
    }
}
