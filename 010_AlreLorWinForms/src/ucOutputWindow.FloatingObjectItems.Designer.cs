namespace AlreLor.WinForms
{
	public partial class ucOutputWindow : DevExpress.XtraEditors.XtraUserControl
	{
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectFillColorItem ChangeFloatingObjectFillColorItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ChangeFloatingObjectFillColorItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ChangeFloatingObjectFillColorItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineColorItem ChangeFloatingObjectOutlineColorItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ChangeFloatingObjectOutlineColorItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ChangeFloatingObjectOutlineColorItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineWeightItem ChangeFloatingObjectOutlineWeightItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ChangeFloatingObjectOutlineWeightItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ChangeFloatingObjectOutlineWeightItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.Forms.Design.RepositoryItemFloatingObjectOutlineWeight RepositoryItemFloatingObjectOutlineWeight1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _RepositoryItemFloatingObjectOutlineWeight1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_RepositoryItemFloatingObjectOutlineWeight1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectTextWrapTypeItem ChangeFloatingObjectTextWrapTypeItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ChangeFloatingObjectTextWrapTypeItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ChangeFloatingObjectTextWrapTypeItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectInlineTextWrapTypeItem SetFloatingObjectInlineTextWrapTypeItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectInlineTextWrapTypeItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectInlineTextWrapTypeItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectSquareTextWrapTypeItem SetFloatingObjectSquareTextWrapTypeItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectSquareTextWrapTypeItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectSquareTextWrapTypeItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTightTextWrapTypeItem SetFloatingObjectTightTextWrapTypeItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectTightTextWrapTypeItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectTightTextWrapTypeItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectThroughTextWrapTypeItem SetFloatingObjectThroughTextWrapTypeItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectThroughTextWrapTypeItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectThroughTextWrapTypeItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTopAndBottomTextWrapTypeItem SetFloatingObjectTopAndBottomTextWrapTypeItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectTopAndBottomTextWrapTypeItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectTopAndBottomTextWrapTypeItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectBehindTextWrapTypeItem SetFloatingObjectBehindTextWrapTypeItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectBehindTextWrapTypeItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectBehindTextWrapTypeItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectInFrontOfTextWrapTypeItem SetFloatingObjectInFrontOfTextWrapTypeItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectInFrontOfTextWrapTypeItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectInFrontOfTextWrapTypeItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectAlignmentItem ChangeFloatingObjectAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ChangeFloatingObjectAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ChangeFloatingObjectAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTopLeftAlignmentItem SetFloatingObjectTopLeftAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectTopLeftAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectTopLeftAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTopCenterAlignmentItem SetFloatingObjectTopCenterAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectTopCenterAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectTopCenterAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTopRightAlignmentItem SetFloatingObjectTopRightAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectTopRightAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectTopRightAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleLeftAlignmentItem SetFloatingObjectMiddleLeftAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectMiddleLeftAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectMiddleLeftAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleCenterAlignmentItem SetFloatingObjectMiddleCenterAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectMiddleCenterAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectMiddleCenterAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleRightAlignmentItem SetFloatingObjectMiddleRightAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectMiddleRightAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectMiddleRightAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomLeftAlignmentItem SetFloatingObjectBottomLeftAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectBottomLeftAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectBottomLeftAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomCenterAlignmentItem SetFloatingObjectBottomCenterAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectBottomCenterAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectBottomCenterAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomRightAlignmentItem SetFloatingObjectBottomRightAlignmentItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SetFloatingObjectBottomRightAlignmentItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SetFloatingObjectBottomRightAlignmentItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardSubItem FloatingObjectBringForwardSubItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingObjectBringForwardSubItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingObjectBringForwardSubItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardItem FloatingObjectBringForwardItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingObjectBringForwardItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingObjectBringForwardItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectBringToFrontItem FloatingObjectBringToFrontItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingObjectBringToFrontItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingObjectBringToFrontItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectBringInFrontOfTextItem FloatingObjectBringInFrontOfTextItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingObjectBringInFrontOfTextItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingObjectBringInFrontOfTextItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardSubItem FloatingObjectSendBackwardSubItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingObjectSendBackwardSubItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingObjectSendBackwardSubItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardItem FloatingObjectSendBackwardItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingObjectSendBackwardItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingObjectSendBackwardItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectSendToBackItem FloatingObjectSendToBackItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingObjectSendToBackItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingObjectSendToBackItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingObjectSendBehindTextItem FloatingObjectSendBehindTextItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingObjectSendBehindTextItem1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingObjectSendBehindTextItem1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableToolsRibbonPageCategory TableToolsRibbonPageCategory1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableToolsRibbonPageCategory1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableToolsRibbonPageCategory1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableLayoutRibbonPage TableLayoutRibbonPage1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableLayoutRibbonPage1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableLayoutRibbonPage1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableTableRibbonPageGroup TableTableRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableTableRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableTableRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableRowsAndColumnsRibbonPageGroup TableRowsAndColumnsRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableRowsAndColumnsRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableRowsAndColumnsRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableMergeRibbonPageGroup TableMergeRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableMergeRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableMergeRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableCellSizeRibbonPageGroup TableCellSizeRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableCellSizeRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableCellSizeRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableAlignmentRibbonPageGroup TableAlignmentRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableAlignmentRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableAlignmentRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingPictureToolsRibbonPageCategory FloatingPictureToolsRibbonPageCategory1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingPictureToolsRibbonPageCategory1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingPictureToolsRibbonPageCategory1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingPictureToolsFormatPage FloatingPictureToolsFormatPage1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingPictureToolsFormatPage1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingPictureToolsFormatPage1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingPictureToolsShapeStylesPageGroup FloatingPictureToolsShapeStylesPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingPictureToolsShapeStylesPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingPictureToolsShapeStylesPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FloatingPictureToolsArrangePageGroup FloatingPictureToolsArrangePageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FloatingPictureToolsArrangePageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FloatingPictureToolsArrangePageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.FileRibbonPage FileRibbonPage1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _FileRibbonPage1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FileRibbonPage1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.CommonRibbonPageGroup CommonRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _CommonRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_CommonRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.InfoRibbonPageGroup InfoRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _InfoRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_InfoRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.ViewRibbonPage ViewRibbonPage1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ViewRibbonPage1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ViewRibbonPage1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.DocumentViewsRibbonPageGroup DocumentViewsRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _DocumentViewsRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_DocumentViewsRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.ShowRibbonPageGroup ShowRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ShowRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ShowRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.ZoomRibbonPageGroup ZoomRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ZoomRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ZoomRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableDesignRibbonPage TableDesignRibbonPage1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableDesignRibbonPage1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableDesignRibbonPage1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableStyleOptionsRibbonPageGroup TableStyleOptionsRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableStyleOptionsRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableStyleOptionsRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableStylesRibbonPageGroup TableStylesRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableStylesRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableStylesRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.TableDrawBordersRibbonPageGroup TableDrawBordersRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableDrawBordersRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TableDrawBordersRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.PageLayoutRibbonPage PageLayoutRibbonPage1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _PageLayoutRibbonPage1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PageLayoutRibbonPage1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.PageSetupRibbonPageGroup PageSetupRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _PageSetupRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PageSetupRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.PageBackgroundRibbonPageGroup PageBackgroundRibbonPageGroup1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _PageBackgroundRibbonPageGroup1;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PageBackgroundRibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraRichEdit.UI.UndoItem UndoItem2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _UndoItem2;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UndoItem2 = value;
			}
		}
	}
}
