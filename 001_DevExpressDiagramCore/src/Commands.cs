/*
 * Two static classes hand out fixed name strings for print-preview and diagram bar, ribbon, menu
 * and status-bar items, each as a read-only static string property that returns a literal. The
 * second class can also map a name back to its property: it uses reflection over its own public
 * static properties to find the one returning the given string. That reverse lookup reads only
 * DefaultBarItemNames, so print-preview values and unlisted strings cannot be mapped. It relies on
 * every value in that class being distinct and non-null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Several values here equal ones in DefaultBarItemNames (Print, QuickPrint,
	/// StatusBarZoomEditor), so both classes give equal strings for those items. Values found only
	/// here, such as the print-preview ribbon page name, have no reverse lookup: passing them to
	/// DefaultBarItemNames.GetPropertyNameFromPropertyValue finds no match and throws.
	/// </summary>
	public static class PrintPreviewControlBarItemNames {
		#region Fields
		public static string Print { get { return "bPrint"; } }
		public static string QuickPrint { get { return "bQuickPrint"; } }
		public static string PageSetup { get { return "bPageSetup"; } }

		public static string ZoomIn { get { return "bZoomIn"; } }
		public static string ZoomOut { get { return "bZoomOut"; } }
		public static string Zoom { get { return "bZoom"; } }
		public static string ZoomSelector { get { return "bsZoomSelector"; } }
		public static string ZoomSeparator { get { return "rsZoomSeparator"; } }

		public static string Close { get { return "bClose"; } }
		public static string BestFit { get { return "bBestFit"; } }
		public static string PageNumber { get { return "bPageNumber"; } }
		public static string StatusBarZoomEditor { get { return "rsbZoomEditor"; } }

		public static string PrintGroup { get { return "rgPrint"; } }
		public static string ZoomGroup { get { return "rgZoom"; } }
		public static string CloseGroup { get { return "rgClose"; } }
		public static string PrintPreviewRibbonPage { get { return "rpPrintPreview"; } }
		#endregion;
	}
	/// <summary>
	/// Entries must stay public static string properties with non-null, unique values.
	/// GetPropertyNameFromPropertyValue enumerates only public static properties, casts each value
	/// to string, calls Equals on it and takes Single of the matches, so a field, a null value or a
	/// repeated value breaks it.
	/// </summary>
	public static class DefaultBarItemNames {
		#region Fields
		/// <summary>
		/// Property names and values often differ only by a leading prefix: Save returns "bSave",
		/// so the reverse lookup of "bSave" gives "Save". Several entries below differ more than
		/// that.
		/// </summary>
		public static string Save { get { return "bSave"; } }
		public static string Undo { get { return "bUndo"; } }
		public static string Redo { get { return "bRedo"; } }


		public static string NewFile { get { return "bNewFile"; } }
		public static string OpenFile { get { return "bOpenFile"; } }
		public static string SaveFile { get { return "bSaveFile"; } }
		public static string SaveAsFile { get { return "bSaveAsFile"; } }

		public static string Paste { get { return "bPaste"; } }
		public static string Cut { get { return "bCut"; } }		
		public static string Copy { get { return "bCopy"; } }


		public static string FontSize { get { return "bFontSize"; } }
		public static string FontFamily { get { return "bFontFamily"; } }

		public static string FontSizeIncrease { get { return "bFontSizeIncrease"; } }
		public static string FontSizeDecrease { get { return "bFontSizeDecrease"; }}

		public static string FontBold { get { return "bFontBold"; } }
		public static string FontItalic { get { return "bFontItalic"; } }
		public static string FontUnderline { get { return "bFontUnderline"; } }
		public static string FontStrikethrough { get { return "bFontStrikethrough"; } }
		public static string ForegroundColor { get { return "bForegroundColor"; } }

		public static string FontRibbonGroupSeparator { get { return "rsFontSeparator"; } }
		public static string FontSizeAndFamilyButtonGroup { get { return "bgFontSizeAndFamily"; } }
		public static string FontTypeAndColorButtonGroup { get { return "bgFontTypeAndColor"; } }

		public static string VerticalTextAlignmentTop { get { return "bVerticalTextAlignmentTop"; } }
		public static string VerticalTextAlignmentCenter { get { return "bVerticalTextAlignmentCenter"; } }
		public static string VerticalTextAlignmentBottom { get { return "bVerticalTextAlignmentBottom"; } }
		public static string HorizontalTextAlignmentLeft { get { return "bHorizontalTextAlignmentLeft"; } }
		public static string HorizontalTextAlignmentCenter { get { return "bHorizontalTextAlignmentCenter"; } }
		public static string HorizontalTextAlignmentRight { get { return "bHorizontalTextAlignmentRight"; } }
		public static string HorizontalTextAlignmentJustify { get { return "bHorizontalTextAlignmentJustify"; } }

		public static string VerticalTextAlignmentButtonGroup { get { return "bgVerticalTextAlignment"; } }
		public static string HorizontalTextAlignmentButtonGroup { get { return "bgHorizontalTextAlignment"; } }

		public static string PointerTool { get { return "bPointerTool"; } }
		public static string ConnectorTool { get { return "bConnectorTool"; } }
		public static string ToolsContainer { get { return "bToolsContainer"; } }
		/// <summary>
		/// The shape tool entries drop the word Tool from their value: "bRectangle" maps back to
		/// "RectangleTool", and likewise for the ellipse, right triangle and hexagon entries.
		/// </summary>
		public static string RectangleTool { get { return "bRectangle"; } }
		public static string EllipseTool { get { return "bEllipse"; } }
		public static string RightTriangleTool { get { return "bRightTriangle"; } }
		public static string HexagonTool { get { return "bHexagon"; } }
		public static string PanTool { get { return "bPanTool"; } }

		public static string ShapeStyles { get { return "bShapeStyles";  } }
		public static string BackgroundColor { get { return "bBackgroundColor"; } }
		public static string StrokeColor { get { return "bStrokeColor"; } }

		public static string BringToFrontContainer { get { return "bBringToFrontContainer"; } }
		public static string SendToBackContainer { get{ return "bSendToBackContainer"; } }
		public static string BringToFront { get { return "bBringToFront"; } }
		public static string BringForward { get { return "bBringForward"; } }
		public static string SendToBack { get { return "bSendToBack"; } }
		public static string SendBackward { get { return "bSendBackward"; } }

		public static string PageOrientation { get { return "bPageOrientation"; } }
		public static string VerticalPageOrientation { get { return "bVerticalPageOrientation"; } }
		public static string HorizontalPageOrientation { get { return "bHorizontalPageOrientation"; } }

		public static string PageSize { get { return "bPageSize"; } }
		public static string PageSizeSeparator { get { return "rsPageSizeSeparator"; } }
		public static string MorePageSize { get { return "bMorePageSize"; } }
		public static string LetterPageSize { get { return "bLetterPageSize"; } }
		public static string TabloidPageSize { get { return "bTabloidPageSize"; } }
		public static string LegalPageSize { get { return "bLegalPageSize"; } }
		public static string StatementPageSize { get { return "bStatementPageSize"; } }
		public static string ExecutivePageSize { get { return "bExecutivePageSize"; } }
		public static string A3PageSize { get { return "bA3PageSize"; } }
		public static string A4PageSize { get { return "bA4PageSize"; } }
		public static string A5PageSize { get { return "bA5PageSize"; } }
		public static string B4PageSize { get { return "bB4PageSize"; } }
		public static string B5PageSize { get { return "bB5PageSize"; } }

		/// <summary>
		/// The padding entries use a fixed set of suffixes (0, 4, 8, 12, 16, 24, 32), also used by
		/// the header padding entries below; each value is the property name with "b" in front.
		/// </summary>
		public static string ContainerPadding_0px { get { return "bContainerPadding_0px"; } }
		public static string ContainerPadding_4px { get { return "bContainerPadding_4px"; } }
		public static string ContainerPadding_8px { get { return "bContainerPadding_8px"; } }
		public static string ContainerPadding_12px { get { return "bContainerPadding_12px"; } }
		public static string ContainerPadding_16px { get { return "bContainerPadding_16px"; } }
		public static string ContainerPadding_24px { get { return "bContainerPadding_24px"; } }
		public static string ContainerPadding_32px { get { return "bContainerPadding_32px"; } }

		public static string ContainerHeaderPadding_0px { get { return "bContainerHeaderPadding_0px"; } }
		public static string ContainerHeaderPadding_4px { get { return "bContainerHeaderPadding_4px"; } }
		public static string ContainerHeaderPadding_8px { get { return "bContainerHeaderPadding_8px"; } }
		public static string ContainerHeaderPadding_12px { get { return "bContainerHeaderPadding_12px"; } }
		public static string ContainerHeaderPadding_16px { get { return "bContainerHeaderPadding_16px"; } }
		public static string ContainerHeaderPadding_24px { get { return "bContainerHeaderPadding_24px"; } }
		public static string ContainerHeaderPadding_32px { get { return "bContainerHeaderPadding_32px"; } }

		public static string AutoSize { get { return "bAutoSize"; } }
		public static string AutoSizeMode { get { return "bAutoSizeMode"; } }
		public static string NoneAutoSizeMode { get { return "bNoneAutoSizeMode"; } }
		public static string FillAutoSizeMode { get { return "bFillAutoSizeMode"; } }

		public static string Themes { get { return "bThemes"; } }
		public static string SnapToGrid { get { return "bSnapToGrid"; } }
		public static string SnapToItems { get { return "bSnapToItems"; } }

		public static string ReLayout { get { return "bReLayout"; } }

		/// <summary>
		/// ReLayoutTree and the tip-over-tree entries below return their own property name as the
		/// value, so looking up "ReLayoutTree" gives "ReLayoutTree" back.
		/// </summary>
		public static string ReLayoutTree { get { return "ReLayoutTree"; } }
		public static string ReLayoutTreeTopToBottom { get { return "bReLayoutTreeTopToBottom"; } }
		public static string ReLayoutTreeBottomToTop { get { return "bReLayoutTreeBottomToTop"; } }
		public static string ReLayoutTreeLeftToRight { get { return "bReLayoutTreeLeftToRight"; } }
		public static string ReLayoutTreeRightToLeft { get { return "bReLayoutTreeRightToLeft"; } }

		public static string ReLayoutTipOverTreeHeader { get { return "ReLayoutTipOverTreeHeader"; } }
		public static string ReLayoutTipOverTreeRightToLeft { get { return "ReLayoutTipOverTreeRightToLeft"; } }
		public static string ReLayoutTipOverTreeLeftToRight { get { return "ReLayoutTipOverTreeLeftToRight"; } }

		public static string ReLayoutSugiyama { get { return "bReLayoutSugiyama"; } }
		public static string ReLayoutSugiyamaTopToBottom { get { return "bReLayoutSugiyamaTopToBottom"; } }
		public static string ReLayoutSugiyamaBottomToTop { get { return "bReLayoutSugiyamaBottomToTop"; } }
		public static string ReLayoutSugiyamaLeftToRight { get { return "bReLayoutSugiyamaLeftToRight"; } }
		public static string ReLayoutSugiyamaRightToLeft { get { return "bReLayoutSugiyamaRightToLeft"; } }

		public static string ReLayoutCircularHeader { get { return "bReLayoutCircularHeader"; } }
		public static string ReLayoutCircular { get { return "bReLayoutCircular"; } }

		public static string ReLayoutParts { get { return "bReLayoutParts"; } }

		/// <summary>
		/// This value lacks the "Header" ending of its property name: looking up
		/// "ReLayoutPartsTree" yields "ReLayoutPartsTreeHeader".
		/// </summary>
		public static string ReLayoutPartsTreeHeader { get { return "ReLayoutPartsTree"; } }
		public static string ReLayoutPartsTreeTopToBottom { get { return "bReLayoutPartsTreeTopToBottom"; } }
		public static string ReLayoutPartsTreeBottomToTop { get { return "bReLayoutPartsTreeBottomToTop"; } }
		public static string ReLayoutPartsTreeLeftToRight { get { return "bReLayoutPartsTreeLeftToRight"; } }
		public static string ReLayoutPartsTreeRightToLeft { get { return "bReLayoutPartsTreeRightToLeft"; } }

		public static string ReLayoutPartsTipOverTreeHeader { get { return "ReLayoutPartsTipOverTreeHeader"; } }
		public static string ReLayoutPartsTipOverTreeRightToLeft { get { return "ReLayoutPartsTipOverTreeRightToLeft"; } }
		public static string ReLayoutPartsTipOverTreeLeftToRight { get { return "ReLayoutPartsTipOverTreeLeftToRight"; } }
	
		public static string ChangeConnectorType { get { return "bChangeConnectorType"; } }
		public static string RightAngleConnectorType { get { return "bRightAngleConnectorType"; } }
		public static string CurvedConnectorType { get { return "bCurvedConnectorType"; } }
		public static string StraightConnectorType { get { return "bStraightConnectorType"; } }

		/// <summary>
		/// The value is singular while the name is plural: "bShowRuler" maps back to "ShowRulers".
		/// A caller of the reverse lookup must pass the value, not a string built from the property
		/// name.
		/// </summary>
		public static string ShowRulers { get { return "bShowRuler"; } }
		public static string ShowGrid { get { return "bShowGrid"; } }
		public static string ShowPageBreaks { get { return "bShowPageBreaks"; } }

		public static string Panes { get { return "bPanes"; } }
		public static string ShapesPanel { get { return "bShapesPanel"; } }
		public static string PropertiesPanel { get { return "bPropertiesPanel"; } }

		public static string FitToWindow { get { return "bFitToWindow"; } }
		public static string FitToWidth { get { return "bFitToWidth"; } }
		public static string FitToDrawing { get { return "bFitToDrawing"; } }

		/// <summary>
		/// These return the names without a size suffix, distinct from the sized entries above
		/// ("bContainerPadding" versus "bContainerPadding_8px"). The reverse lookup compares whole
		/// strings only, so neither is found through a prefix of the other.
		/// </summary>
		public static string ContainerPadding { get { return "bContainerPadding"; } }
		public static string ContainerHeaderPadding { get { return "bContainerHeaderPadding"; } }
		public static string ContainerStyles { get { return "bContainerStyles"; } }
		public static string ShowContainerHeader { get { return "bShowContainerHeader"; } }

		public static string ImageToolsBringToFrontContainer { get { return "bImageToolsBringToFrontContainer"; } }
		public static string ImageToolsSendToBackContainer { get { return "bImageToolsSendToBackContainer"; } }
		public static string ImageToolsRotate { get { return "bImageToolsRotate"; } }
		public static string ImageToolsRotateRight90 { get { return "bImageToolsRotateRight90"; } }
		public static string ImageToolsRotateLeft90 { get { return "bImageToolsRotateLeft90"; } }
		public static string ImageToolsFlipVertical { get { return "bImageToolsFlipVertical"; } }
		public static string ImageToolsFlipHorizontal { get { return "bImageToolsFlipHorizontal"; } }
		public static string ImageToolsStretchMode { get { return "bImageToolsStretchMode"; } }
		public static string ImageToolsStretchModeStretch { get { return "bImageToolsStretchModeStretch"; } }
		public static string ImageToolsStretchModeUniform { get { return "bImageToolsStretchModeUniform"; } }
		public static string ImageToolsStretchModeUniformToFill { get { return "bImageToolsStretchModeUniformToFill"; } }
		public static string ImageToolsResetToOriginalSize { get { return "bImageToolsResetToOriginalSize"; } }
		public static string ImageToolsSetImageScale { get { return "bImageToolsSetImageScale"; } }
		/// <summary>
		/// As with the padding entries, each scale value is "b" followed by the property name.
		/// </summary>
		public static string ImageToolsSetImageScale_0_25 { get { return "bImageToolsSetImageScale_0_25"; } }
		public static string ImageToolsSetImageScale_0_5 { get { return "bImageToolsSetImageScale_0_5"; } }
		public static string ImageToolsSetImageScale_0_75 { get { return "bImageToolsSetImageScale_0_75"; } }
		public static string ImageToolsSetImageScale_1 { get { return "bImageToolsSetImageScale_1"; } }
		public static string ImageToolsSetImageScale_1_5 { get { return "bImageToolsSetImageScale_1_5"; } }
		public static string ImageToolsSetImageScale_2 { get { return "bImageToolsSetImageScale_2"; } }
		public static string ImageToolsSetImageScale_4 { get { return "bImageToolsSetImageScale_4"; } }
		public static string ImageToolsBringToFront { get { return "bImageToolsBringToFront"; } }
		public static string ImageToolsBringForward { get { return "bImageToolsBringForward"; } }
		public static string ImageToolsSendToBack { get { return "bImageToolsSendToBack"; } }
		public static string ImageToolsSendBackward { get { return "bImageToolsSendBackward"; } }
		public static string ImageToolsLoadImage { get { return "bImageToolsLoadImage"; } }
		public static string InsertContainer { get { return "bInsertContainer"; } }

		/// <summary>
		/// Returns the same string as PrintPreviewControlBarItemNames.StatusBarZoomEditor. Within
		/// this class the value occurs once, which keeps Single in the reverse lookup from
		/// throwing.
		/// </summary>
		public static string StatusBarZoomEditor { get { return "rsbZoomEditor"; } }
		/// <summary>
		/// The value and the name differ in wording: "rsbShapeParameters" maps back to
		/// "StatusBarShapeInfo".
		/// </summary>
		public static string StatusBarShapeInfo { get { return "rsbShapeParameters"; } }

		public static string ClipboardRibbonGroup { get { return "rgClipboard"; } }
		public static string FontRibbonGroup { get { return "rgFont"; } }
		public static string TextToolsGroup { get { return "rgText"; } }
		public static string ToolsGroup { get { return "rgTools"; } }
		public static string ShapeStylesGroup { get { return "rgShapeStyles"; } }
		public static string ArrangeGroup { get { return "rgArrange"; } }
		public static string PageSetupGroup { get { return "rgPageSetup"; } }
		/// <summary>
		/// ThemesGroup returns "rgPageGroup", so the reverse lookup of "rgPageGroup" gives
		/// "ThemesGroup". No other property in this class returns that string.
		/// </summary>
		public static string ThemesGroup { get { return "rgPageGroup"; } }
		public static string OptionsGroup { get { return "rgOptionsGroup"; } }
		public static string LayoutGroup { get { return "rgLayoutGroup"; } }
		public static string ShowGroup { get { return "rgShowGroup"; } }
		public static string ZoomGroup { get { return "rgZoomGroup"; } }
		public static string ImageToolsArrangeGroup { get { return "rgImageToolsArrangeGroup"; } }
		public static string ImageToolsImagePictureGroup { get { return "rgImageToolsImagePictureGroup"; } }
		public static string ContainerSizeGroup { get { return "rgContainerSizeGroup"; } }
		public static string ContainerStylesGroup { get { return "rgContainerStylesGroup"; } }
		
		public static string HomeRibbonPage { get { return "rpHome"; } }
		public static string DesignRibbonPage { get { return "rpDesign"; } }
		public static string ViewRibbonPage { get { return "rpView"; } }
		public static string ContainerToolsRibbonPage { get { return "rpContainerTools"; } }
		public static string ImageToolsRibbonPage { get { return "rpImageTools"; } }
		public static string InsertRibbonPage { get { return "rpInsert"; } }
		public static string DiagramPartsRibbonGroup { get { return "rgDiagramParts"; } }
		public static string Picture { get { return "bPicture"; } }

		public static string StatusBar { get { return "rsbStatusBar"; } }

		public static string DefaultPageCategory { get { return "rDefaultPageCategory"; } }
		public static string ContainerToolsPageCategory { get { return "rContainerToolsPageCategory"; } }
		public static string ImageToolsPageCategory { get { return "rImageToolsPageCategory"; } }

		/// <summary>
		/// Ribbon returns "rParent", so a lookup of "rParent" yields "Ribbon".
		/// </summary>
		public static string Ribbon { get { return "rParent"; } }

		public static string MenuSeparator { get { return "bMenuSeparator"; } }
		public static string PrintMenu { get { return "bPrintMenu"; } }
		/// <summary>
		/// Print and QuickPrint return the same strings as their namesakes in
		/// PrintPreviewControlBarItemNames, and each occurs once in this class.
		/// </summary>
		public static string Print { get { return "bPrint"; } }
		public static string QuickPrint { get { return "bQuickPrint"; } }
		public static string ShowPrintPreview { get { return "bShowPrintPreview"; } }

		public static string ExportAs { get { return "bExportAs"; } }
		/// <summary>
		/// The export values use "ExportAs" where the names use "ExportDiagram": "bExportAsPNG"
		/// maps back to "ExportDiagramPNG".
		/// </summary>
		public static string ExportDiagramPNG { get { return "bExportAsPNG"; } }
		public static string ExportDiagramJPEG { get { return "bExportAsJPEG"; } }
		public static string ExportDiagramBMP { get { return "bExportAsBMP"; } }
		public static string ExportDiagramGIF { get { return "bExportAsGIF"; } }

		#endregion fields
		/// <summary>
		/// Hidden from editor member lists and marked obsolete. It forwards unchanged to
		/// GetPropertyNameFromPropertyValue, so both give the same result and the same exceptions.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)][Obsolete("Use the GetPropertyNameFromPropertyValue method instead.")]
		public static string GetFieldNameFromFieldValue(string fieldValue) { return GetPropertyNameFromPropertyValue(fieldValue); }
		/// <summary>
		/// Finds the property whose value equals propertyValue, using case-sensitive ordinal string
		/// comparison: "bFitToWidth" gives "FitToWidth", while "bfittowidth" matches nothing. With
		/// no match, including a null argument or a print-preview-only value, Single throws
		/// InvalidOperationException. It would also throw if two properties ever returned the same
		/// value. The reflection and dictionary work is redone on every call, as nothing is cached.
		/// </summary>
		public static string GetPropertyNameFromPropertyValue(string propertyValue) {
			// Both flags are needed, because GetProperties returns no members unless a Static or
			// Instance flag and a Public or NonPublic flag are given. The obsolete forwarder is a
			// method, not a property, so it is not picked up.
			PropertyInfo[] barItems = typeof(DefaultBarItemNames).GetProperties( BindingFlags.Static | BindingFlags.Public);
			// Keys are property names, which are unique within the class, so ToDictionary cannot
			// meet a duplicate key. GetValue receives a null target and a null index because the
			// properties are static and take no parameters. The cast requires every property here
			// to be string-typed.
			Dictionary<string, string> items = barItems.ToDictionary(x => x.Name, x => (string)x.GetValue(null, null));
			// Single throws when no entry or more than one entry matches. If any property returned
			// null, calling Equals on that value would throw NullReferenceException before a match
			// was found.
			return items.Single(x => x.Value.Equals(propertyValue)).Key;
		}
	}
}
