using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.DashboardStudio;

public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
{

	// Один из элементов определен в конструкторе диалогового окна Windows Forms
	// и может быть удален с его помощью.
	// Изменять с помощью конструктора диалогового окна Windows Forms.
	// Не используйте редактор кода.
	[DebuggerStepThrough()]
	private void InitializeComponentPart4()
	{
		DevExpress.XtraBars.Ribbon.GalleryItemGroup GalleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
		TreemapSquarifiedLayoutAlgorithmBarItem1.Name = "TreemapSquarifiedLayoutAlgorithmBarItem1";
		TreemapStripedLayoutAlgorithmBarItem1.Id = 231;
		TreemapStripedLayoutAlgorithmBarItem1.Name = "TreemapStripedLayoutAlgorithmBarItem1";
		TreemapLayoutDirectionBarItem1.Id = 232;
		TreemapLayoutDirectionBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(TreemapBottomLeftToTopRightLayoutDirectionBarItem1), new DevExpress.XtraBars.LinkPersistInfo(TreemapBottomRightToTopLeftLayoutDirectionBarItem1), new DevExpress.XtraBars.LinkPersistInfo(TreemapTopLeftToBottomRightLayoutDirectionBarItem1), new DevExpress.XtraBars.LinkPersistInfo(TreemapTopRightToBottomLeftLayoutDirectionBarItem1) });
		TreemapLayoutDirectionBarItem1.Name = "TreemapLayoutDirectionBarItem1";
		TreemapLayoutDirectionBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
		TreemapBottomLeftToTopRightLayoutDirectionBarItem1.Id = 233;
		TreemapBottomLeftToTopRightLayoutDirectionBarItem1.Name = "TreemapBottomLeftToTopRightLayoutDirectionBarItem1";
		TreemapBottomRightToTopLeftLayoutDirectionBarItem1.Id = 234;
		TreemapBottomRightToTopLeftLayoutDirectionBarItem1.Name = "TreemapBottomRightToTopLeftLayoutDirectionBarItem1";
		TreemapTopLeftToBottomRightLayoutDirectionBarItem1.Id = 235;
		TreemapTopLeftToBottomRightLayoutDirectionBarItem1.Name = "TreemapTopLeftToBottomRightLayoutDirectionBarItem1";
		TreemapTopRightToBottomLeftLayoutDirectionBarItem1.Id = 236;
		TreemapTopRightToBottomLeftLayoutDirectionBarItem1.Name = "TreemapTopRightToBottomLeftLayoutDirectionBarItem1";
		TreemapTileLabelsBarItem1.Id = 237;
		TreemapTileLabelsBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(TreemapTileLabelsNoneBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapTileLabelsArgumentBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapTileLabelsValueBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapTileLabelsArgumentAndValueBarItem1)
		});
		TreemapTileLabelsBarItem1.Name = "TreemapTileLabelsBarItem1";
		TreemapTileLabelsBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
		TreemapTileLabelsNoneBarItem1.Id = 238;
		TreemapTileLabelsNoneBarItem1.Name = "TreemapTileLabelsNoneBarItem1";
		TreemapTileLabelsArgumentBarItem1.Id = 239;
		TreemapTileLabelsArgumentBarItem1.Name = "TreemapTileLabelsArgumentBarItem1";
		TreemapTileLabelsValueBarItem1.Id = 240;
		TreemapTileLabelsValueBarItem1.Name = "TreemapTileLabelsValueBarItem1";
		TreemapTileLabelsArgumentAndValueBarItem1.Id = 241;
		TreemapTileLabelsArgumentAndValueBarItem1.Name = "TreemapTileLabelsArgumentAndValueBarItem1";
		TreemapTileTooltipsBarItem1.Id = 242;
		TreemapTileTooltipsBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(TreemapTileTooltipsNoneBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapTileTooltipsArgumentBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapTileTooltipsValueBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapTileTooltipsArgumentAndValueBarItem1)
		});
		TreemapTileTooltipsBarItem1.Name = "TreemapTileTooltipsBarItem1";
		TreemapTileTooltipsBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
		TreemapTileTooltipsNoneBarItem1.Id = 243;
		TreemapTileTooltipsNoneBarItem1.Name = "TreemapTileTooltipsNoneBarItem1";
		TreemapTileTooltipsArgumentBarItem1.Id = 244;
		TreemapTileTooltipsArgumentBarItem1.Name = "TreemapTileTooltipsArgumentBarItem1";
		TreemapTileTooltipsValueBarItem1.Id = 245;
		TreemapTileTooltipsValueBarItem1.Name = "TreemapTileTooltipsValueBarItem1";
		TreemapTileTooltipsArgumentAndValueBarItem1.Id = 246;
		TreemapTileTooltipsArgumentAndValueBarItem1.Name = "TreemapTileTooltipsArgumentAndValueBarItem1";
		TreemapGroupLabelsBarItem1.Id = 247;
		TreemapGroupLabelsBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(TreemapGroupLabelsNoneBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapGroupLabelsArgumentBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapGroupLabelsValueBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapGroupLabelsArgumentAndValueBarItem1)
		});
		TreemapGroupLabelsBarItem1.Name = "TreemapGroupLabelsBarItem1";
		TreemapGroupLabelsBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
		TreemapGroupLabelsNoneBarItem1.Id = 248;
		TreemapGroupLabelsNoneBarItem1.Name = "TreemapGroupLabelsNoneBarItem1";
		TreemapGroupLabelsArgumentBarItem1.Id = 249;
		TreemapGroupLabelsArgumentBarItem1.Name = "TreemapGroupLabelsArgumentBarItem1";
		TreemapGroupLabelsValueBarItem1.Id = 250;
		TreemapGroupLabelsValueBarItem1.Name = "TreemapGroupLabelsValueBarItem1";
		TreemapGroupLabelsArgumentAndValueBarItem1.Id = 251;
		TreemapGroupLabelsArgumentAndValueBarItem1.Name = "TreemapGroupLabelsArgumentAndValueBarItem1";
		TreemapGroupTooltipsBarItem1.Id = 252;
		TreemapGroupTooltipsBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(TreemapGroupTooltipsNoneBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapGroupTooltipsArgumentBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapGroupTooltipsValueBarItem1),
			new DevExpress.XtraBars.LinkPersistInfo(TreemapGroupTooltipsArgumentAndValueBarItem1)
		});
		TreemapGroupTooltipsBarItem1.Name = "TreemapGroupTooltipsBarItem1";
		TreemapGroupTooltipsBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
		TreemapGroupTooltipsNoneBarItem1.Id = 253;
		TreemapGroupTooltipsNoneBarItem1.Name = "TreemapGroupTooltipsNoneBarItem1";
		TreemapGroupTooltipsArgumentBarItem1.Id = 254;
		TreemapGroupTooltipsArgumentBarItem1.Name = "TreemapGroupTooltipsArgumentBarItem1";
		TreemapGroupTooltipsValueBarItem1.Id = 255;
		TreemapGroupTooltipsValueBarItem1.Name = "TreemapGroupTooltipsValueBarItem1";
		TreemapGroupTooltipsArgumentAndValueBarItem1.Id = 256;
		TreemapGroupTooltipsArgumentAndValueBarItem1.Name = "TreemapGroupTooltipsArgumentAndValueBarItem1";
		ImageLoadBarItem1.Id = 257;
		ImageLoadBarItem1.Name = "ImageLoadBarItem1";
		ImageImportBarItem1.Id = 258;
		ImageImportBarItem1.Name = "ImageImportBarItem1";
		GroupMasterFilterBarItem1.Id = 259;
		GroupMasterFilterBarItem1.Name = "GroupMasterFilterBarItem1";
		GroupIgnoreMasterFilterBarItem1.Id = 260;
		GroupIgnoreMasterFilterBarItem1.Name = "GroupIgnoreMasterFilterBarItem1";
		UndoItem1.Enabled = false;
		UndoItem1.Id = 268;
		UndoItem1.Name = "UndoItem1";
		RedoItem1.Enabled = false;
		RedoItem1.Id = 269;
		RedoItem1.Name = "RedoItem1";
		FileOpenItem1.Enabled = false;
		FileOpenItem1.Id = 270;
		FileOpenItem1.Name = "FileOpenItem1";
		PasteItem1.Enabled = false;
		PasteItem1.Id = 271;
		PasteItem1.Name = "PasteItem1";
		CutItem1.Enabled = false;
		CutItem1.Id = 272;
		CutItem1.Name = "CutItem1";
		CopyItem1.Enabled = false;
		CopyItem1.Id = 273;
		CopyItem1.Name = "CopyItem1";
		PasteSpecialItem1.Enabled = false;
		PasteSpecialItem1.Id = 274;
		PasteSpecialItem1.Name = "PasteSpecialItem1";
		BarButtonGroup1.Id = 261;
		BarButtonGroup1.ItemLinks.Add(ChangeFontNameItem1);
		BarButtonGroup1.ItemLinks.Add(ChangeFontSizeItem1);
		BarButtonGroup1.ItemLinks.Add(FontSizeIncreaseItem1);
		BarButtonGroup1.ItemLinks.Add(FontSizeDecreaseItem1);
		BarButtonGroup1.Name = "BarButtonGroup1";
		BarButtonGroup1.Tag = "{97BBE334-159B-44d9-A168-0411957565E8}";
		ChangeFontNameItem1.Edit = RepositoryItemFontEdit1;
		ChangeFontNameItem1.Enabled = false;
		ChangeFontNameItem1.Id = 275;
		ChangeFontNameItem1.Name = "ChangeFontNameItem1";
		RepositoryItemFontEdit1.AutoHeight = false;
		RepositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		RepositoryItemFontEdit1.Name = "RepositoryItemFontEdit1";
		ChangeFontSizeItem1.Edit = RepositoryItemRichEditFontSizeEdit1;
		ChangeFontSizeItem1.Enabled = false;
		ChangeFontSizeItem1.Id = 276;
		ChangeFontSizeItem1.Name = "ChangeFontSizeItem1";
		RepositoryItemRichEditFontSizeEdit1.AutoHeight = false;
		RepositoryItemRichEditFontSizeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		RepositoryItemRichEditFontSizeEdit1.Control = null;
		RepositoryItemRichEditFontSizeEdit1.Name = "RepositoryItemRichEditFontSizeEdit1";
		FontSizeIncreaseItem1.Enabled = false;
		FontSizeIncreaseItem1.Id = 277;
		FontSizeIncreaseItem1.Name = "FontSizeIncreaseItem1";
		FontSizeDecreaseItem1.Enabled = false;
		FontSizeDecreaseItem1.Id = 278;
		FontSizeDecreaseItem1.Name = "FontSizeDecreaseItem1";
		BarButtonGroup2.Id = 262;
		BarButtonGroup2.ItemLinks.Add(ToggleFontBoldItem1);
		BarButtonGroup2.ItemLinks.Add(ToggleFontItalicItem1);
		BarButtonGroup2.ItemLinks.Add(ToggleFontUnderlineItem1);
		BarButtonGroup2.ItemLinks.Add(ToggleFontDoubleUnderlineItem1);
		BarButtonGroup2.ItemLinks.Add(ToggleFontStrikeoutItem1);
		BarButtonGroup2.ItemLinks.Add(ToggleFontDoubleStrikeoutItem1);
		BarButtonGroup2.ItemLinks.Add(ToggleFontSuperscriptItem1);
		BarButtonGroup2.ItemLinks.Add(ToggleFontSubscriptItem1);
		BarButtonGroup2.Name = "BarButtonGroup2";
		BarButtonGroup2.Tag = "{433DA7F0-03E2-4650-9DB5-66DD92D16E39}";
		ToggleFontBoldItem1.Enabled = false;
		ToggleFontBoldItem1.Id = 279;
		ToggleFontBoldItem1.Name = "ToggleFontBoldItem1";
		ToggleFontItalicItem1.Enabled = false;
		ToggleFontItalicItem1.Id = 280;
		ToggleFontItalicItem1.Name = "ToggleFontItalicItem1";
		ToggleFontUnderlineItem1.Enabled = false;
		ToggleFontUnderlineItem1.Id = 281;
		ToggleFontUnderlineItem1.Name = "ToggleFontUnderlineItem1";
		ToggleFontDoubleUnderlineItem1.Enabled = false;
		ToggleFontDoubleUnderlineItem1.Id = 282;
		ToggleFontDoubleUnderlineItem1.Name = "ToggleFontDoubleUnderlineItem1";
		ToggleFontStrikeoutItem1.Enabled = false;
		ToggleFontStrikeoutItem1.Id = 283;
		ToggleFontStrikeoutItem1.Name = "ToggleFontStrikeoutItem1";
		ToggleFontDoubleStrikeoutItem1.Enabled = false;
		ToggleFontDoubleStrikeoutItem1.Id = 284;
		ToggleFontDoubleStrikeoutItem1.Name = "ToggleFontDoubleStrikeoutItem1";
		ToggleFontSuperscriptItem1.Enabled = false;
		ToggleFontSuperscriptItem1.Id = 285;
		ToggleFontSuperscriptItem1.Name = "ToggleFontSuperscriptItem1";
		ToggleFontSubscriptItem1.Enabled = false;
		ToggleFontSubscriptItem1.Id = 286;
		ToggleFontSubscriptItem1.Name = "ToggleFontSubscriptItem1";
		BarButtonGroup3.Id = 263;
		BarButtonGroup3.ItemLinks.Add(ChangeFontColorItem1);
		BarButtonGroup3.ItemLinks.Add(ChangeFontHighlightColorItem1);
		BarButtonGroup3.Name = "BarButtonGroup3";
		BarButtonGroup3.Tag = "{DF8C5334-EDE3-47c9-A42C-FE9A9247E180}";
		ChangeFontColorItem1.Enabled = false;
		ChangeFontColorItem1.Id = 287;
		ChangeFontColorItem1.Name = "ChangeFontColorItem1";
		ChangeFontHighlightColorItem1.Enabled = false;
		ChangeFontHighlightColorItem1.Id = 288;
		ChangeFontHighlightColorItem1.Name = "ChangeFontHighlightColorItem1";
		ChangeTextCaseItem1.Enabled = false;
		ChangeTextCaseItem1.Id = 289;
		ChangeTextCaseItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(MakeTextUpperCaseItem1),
			new DevExpress.XtraBars.LinkPersistInfo(MakeTextLowerCaseItem1),
			new DevExpress.XtraBars.LinkPersistInfo(CapitalizeEachWordCaseItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTextCaseItem1)
		});
		ChangeTextCaseItem1.Name = "ChangeTextCaseItem1";
		MakeTextUpperCaseItem1.Enabled = false;
		MakeTextUpperCaseItem1.Id = 290;
		MakeTextUpperCaseItem1.Name = "MakeTextUpperCaseItem1";
		MakeTextLowerCaseItem1.Enabled = false;
		MakeTextLowerCaseItem1.Id = 291;
		MakeTextLowerCaseItem1.Name = "MakeTextLowerCaseItem1";
		CapitalizeEachWordCaseItem1.Enabled = false;
		CapitalizeEachWordCaseItem1.Id = 292;
		CapitalizeEachWordCaseItem1.Name = "CapitalizeEachWordCaseItem1";
		ToggleTextCaseItem1.Enabled = false;
		ToggleTextCaseItem1.Id = 293;
		ToggleTextCaseItem1.Name = "ToggleTextCaseItem1";
		ClearFormattingItem1.Enabled = false;
		ClearFormattingItem1.Id = 294;
		ClearFormattingItem1.Name = "ClearFormattingItem1";
		BarButtonGroup4.Id = 264;
		BarButtonGroup4.ItemLinks.Add(ToggleBulletedListItem1);
		BarButtonGroup4.ItemLinks.Add(ToggleNumberingListItem1);
		BarButtonGroup4.ItemLinks.Add(ToggleMultiLevelListItem1);
		BarButtonGroup4.ItemLinks.Add(RtlToggleBulletedListItem1);
		BarButtonGroup4.ItemLinks.Add(RtlToggleNumberingListItem1);
		BarButtonGroup4.ItemLinks.Add(RtlToggleMultiLevelListItem1);
		BarButtonGroup4.Name = "BarButtonGroup4";
		BarButtonGroup4.Tag = "{0B3A7A43-3079-4ce0-83A8-3789F5F6DC9F}";
		ToggleBulletedListItem1.Enabled = false;
		ToggleBulletedListItem1.Id = 295;
		ToggleBulletedListItem1.Name = "ToggleBulletedListItem1";
		ToggleNumberingListItem1.Enabled = false;
		ToggleNumberingListItem1.Id = 296;
		ToggleNumberingListItem1.Name = "ToggleNumberingListItem1";
		ToggleMultiLevelListItem1.Enabled = false;
		ToggleMultiLevelListItem1.Id = 297;
		ToggleMultiLevelListItem1.Name = "ToggleMultiLevelListItem1";
		RtlToggleBulletedListItem1.Enabled = false;
		RtlToggleBulletedListItem1.Id = 501;
		RtlToggleBulletedListItem1.Name = "RtlToggleBulletedListItem1";
		RtlToggleNumberingListItem1.Enabled = false;
		RtlToggleNumberingListItem1.Id = 502;
		RtlToggleNumberingListItem1.Name = "RtlToggleNumberingListItem1";
		RtlToggleMultiLevelListItem1.Enabled = false;
		RtlToggleMultiLevelListItem1.Id = 503;
		RtlToggleMultiLevelListItem1.Name = "RtlToggleMultiLevelListItem1";
		BarButtonGroup5.Id = 265;
		BarButtonGroup5.ItemLinks.Add(DecreaseIndentItem1);
		BarButtonGroup5.ItemLinks.Add(IncreaseIndentItem1);
		BarButtonGroup5.ItemLinks.Add(ToggleShowWhitespaceItem1);
		BarButtonGroup5.ItemLinks.Add(RtlDecreaseIndentItem1);
		BarButtonGroup5.ItemLinks.Add(RtlIncreaseIndentItem1);
		BarButtonGroup5.ItemLinks.Add(ToggleParagraphLeftToRightItem1);
		BarButtonGroup5.ItemLinks.Add(ToggleParagraphRightToLeftItem1);
		BarButtonGroup5.Name = "BarButtonGroup5";
		BarButtonGroup5.Tag = "{4747D5AB-2BEB-4ea6-9A1D-8E4FB36F1B40}";
		DecreaseIndentItem1.Enabled = false;
		DecreaseIndentItem1.Id = 298;
		DecreaseIndentItem1.Name = "DecreaseIndentItem1";
		IncreaseIndentItem1.Enabled = false;
		IncreaseIndentItem1.Id = 299;
		IncreaseIndentItem1.Name = "IncreaseIndentItem1";
		ToggleShowWhitespaceItem1.Enabled = false;
		ToggleShowWhitespaceItem1.Id = 304;
		ToggleShowWhitespaceItem1.Name = "ToggleShowWhitespaceItem1";
		RtlDecreaseIndentItem1.Enabled = false;
		RtlDecreaseIndentItem1.Id = 504;
		RtlDecreaseIndentItem1.Name = "RtlDecreaseIndentItem1";
		RtlIncreaseIndentItem1.Enabled = false;
		RtlIncreaseIndentItem1.Id = 505;
		RtlIncreaseIndentItem1.Name = "RtlIncreaseIndentItem1";
		ToggleParagraphLeftToRightItem1.Enabled = false;
		ToggleParagraphLeftToRightItem1.Id = 506;
		ToggleParagraphLeftToRightItem1.Name = "ToggleParagraphLeftToRightItem1";
		ToggleParagraphRightToLeftItem1.Enabled = false;
		ToggleParagraphRightToLeftItem1.Id = 507;
		ToggleParagraphRightToLeftItem1.Name = "ToggleParagraphRightToLeftItem1";
		BarButtonGroup6.Id = 266;
		BarButtonGroup6.ItemLinks.Add(ToggleParagraphAlignmentLeftItem1);
		BarButtonGroup6.ItemLinks.Add(ToggleParagraphAlignmentCenterItem1);
		BarButtonGroup6.ItemLinks.Add(ToggleParagraphAlignmentRightItem1);
		BarButtonGroup6.ItemLinks.Add(ToggleParagraphAlignmentJustifyItem1);
		BarButtonGroup6.ItemLinks.Add(ToggleParagraphAlignmentArabicJustifyGroupItem1);
		BarButtonGroup6.ItemLinks.Add(ToggleParagraphAlignmentDistributeItem1);
		BarButtonGroup6.ItemLinks.Add(ToggleParagraphAlignmentThaiDistributeItem1);
		BarButtonGroup6.Name = "BarButtonGroup6";
		BarButtonGroup6.Tag = "{8E89E775-996E-49a0-AADA-DE338E34732E}";
		ToggleParagraphAlignmentLeftItem1.Enabled = false;
		ToggleParagraphAlignmentLeftItem1.Id = 300;
		ToggleParagraphAlignmentLeftItem1.Name = "ToggleParagraphAlignmentLeftItem1";
		ToggleParagraphAlignmentCenterItem1.Enabled = false;
		ToggleParagraphAlignmentCenterItem1.Id = 301;
		ToggleParagraphAlignmentCenterItem1.Name = "ToggleParagraphAlignmentCenterItem1";
		ToggleParagraphAlignmentRightItem1.Enabled = false;
		ToggleParagraphAlignmentRightItem1.Id = 302;
		ToggleParagraphAlignmentRightItem1.Name = "ToggleParagraphAlignmentRightItem1";
		ToggleParagraphAlignmentJustifyItem1.Enabled = false;
		ToggleParagraphAlignmentJustifyItem1.Id = 303;
		ToggleParagraphAlignmentJustifyItem1.Name = "ToggleParagraphAlignmentJustifyItem1";
		ToggleParagraphAlignmentArabicJustifyGroupItem1.Enabled = false;
		ToggleParagraphAlignmentArabicJustifyGroupItem1.Id = 508;
		ToggleParagraphAlignmentArabicJustifyGroupItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(ToggleParagraphAlignmentArabicJustifyItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleParagraphAlignmentJustifyLowItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleParagraphAlignmentJustifyMediumItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleParagraphAlignmentJustifyHighItem1)
		});
		ToggleParagraphAlignmentArabicJustifyGroupItem1.Name = "ToggleParagraphAlignmentArabicJustifyGroupItem1";
		ToggleParagraphAlignmentArabicJustifyItem1.Enabled = false;
		ToggleParagraphAlignmentArabicJustifyItem1.Id = 509;
		ToggleParagraphAlignmentArabicJustifyItem1.Name = "ToggleParagraphAlignmentArabicJustifyItem1";
		ToggleParagraphAlignmentJustifyLowItem1.Enabled = false;
		ToggleParagraphAlignmentJustifyLowItem1.Id = 510;
		ToggleParagraphAlignmentJustifyLowItem1.Name = "ToggleParagraphAlignmentJustifyLowItem1";
		ToggleParagraphAlignmentJustifyMediumItem1.Enabled = false;
		ToggleParagraphAlignmentJustifyMediumItem1.Id = 511;
		ToggleParagraphAlignmentJustifyMediumItem1.Name = "ToggleParagraphAlignmentJustifyMediumItem1";
		ToggleParagraphAlignmentJustifyHighItem1.Enabled = false;
		ToggleParagraphAlignmentJustifyHighItem1.Id = 512;
		ToggleParagraphAlignmentJustifyHighItem1.Name = "ToggleParagraphAlignmentJustifyHighItem1";
		ToggleParagraphAlignmentDistributeItem1.Enabled = false;
		ToggleParagraphAlignmentDistributeItem1.Id = 513;
		ToggleParagraphAlignmentDistributeItem1.Name = "ToggleParagraphAlignmentDistributeItem1";
		ToggleParagraphAlignmentThaiDistributeItem1.Enabled = false;
		ToggleParagraphAlignmentThaiDistributeItem1.Id = 514;
		ToggleParagraphAlignmentThaiDistributeItem1.Name = "ToggleParagraphAlignmentThaiDistributeItem1";
		BarButtonGroup7.Id = 267;
		BarButtonGroup7.ItemLinks.Add(ChangeParagraphLineSpacingItem1);
		BarButtonGroup7.ItemLinks.Add(ChangeParagraphBackColorItem1);
		BarButtonGroup7.Name = "BarButtonGroup7";
		BarButtonGroup7.Tag = "{9A8DEAD8-3890-4857-A395-EC625FD02217}";
		ChangeParagraphLineSpacingItem1.Enabled = false;
		ChangeParagraphLineSpacingItem1.Id = 305;
		ChangeParagraphLineSpacingItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(SetSingleParagraphSpacingItem1),
			new DevExpress.XtraBars.LinkPersistInfo(SetSesquialteralParagraphSpacingItem1),
			new DevExpress.XtraBars.LinkPersistInfo(SetDoubleParagraphSpacingItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ShowLineSpacingFormItem1),
			new DevExpress.XtraBars.LinkPersistInfo(AddSpacingBeforeParagraphItem1),
			new DevExpress.XtraBars.LinkPersistInfo(RemoveSpacingBeforeParagraphItem1),
			new DevExpress.XtraBars.LinkPersistInfo(AddSpacingAfterParagraphItem1),
			new DevExpress.XtraBars.LinkPersistInfo(RemoveSpacingAfterParagraphItem1)
		});
		ChangeParagraphLineSpacingItem1.Name = "ChangeParagraphLineSpacingItem1";
		SetSingleParagraphSpacingItem1.Enabled = false;
		SetSingleParagraphSpacingItem1.Id = 306;
		SetSingleParagraphSpacingItem1.Name = "SetSingleParagraphSpacingItem1";
		SetSesquialteralParagraphSpacingItem1.Enabled = false;
		SetSesquialteralParagraphSpacingItem1.Id = 307;
		SetSesquialteralParagraphSpacingItem1.Name = "SetSesquialteralParagraphSpacingItem1";
		SetDoubleParagraphSpacingItem1.Enabled = false;
		SetDoubleParagraphSpacingItem1.Id = 308;
		SetDoubleParagraphSpacingItem1.Name = "SetDoubleParagraphSpacingItem1";
		ShowLineSpacingFormItem1.Enabled = false;
		ShowLineSpacingFormItem1.Id = 309;
		ShowLineSpacingFormItem1.Name = "ShowLineSpacingFormItem1";
		AddSpacingBeforeParagraphItem1.Enabled = false;
		AddSpacingBeforeParagraphItem1.Id = 310;
		AddSpacingBeforeParagraphItem1.Name = "AddSpacingBeforeParagraphItem1";
		RemoveSpacingBeforeParagraphItem1.Enabled = false;
		RemoveSpacingBeforeParagraphItem1.Id = 311;
		RemoveSpacingBeforeParagraphItem1.Name = "RemoveSpacingBeforeParagraphItem1";
		AddSpacingAfterParagraphItem1.Enabled = false;
		AddSpacingAfterParagraphItem1.Id = 312;
		AddSpacingAfterParagraphItem1.Name = "AddSpacingAfterParagraphItem1";
		RemoveSpacingAfterParagraphItem1.Enabled = false;
		RemoveSpacingAfterParagraphItem1.Id = 313;
		RemoveSpacingAfterParagraphItem1.Name = "RemoveSpacingAfterParagraphItem1";
		ChangeParagraphBackColorItem1.Enabled = false;
		ChangeParagraphBackColorItem1.Id = 314;
		ChangeParagraphBackColorItem1.Name = "ChangeParagraphBackColorItem1";
		FindItem1.Enabled = false;
		FindItem1.Id = 316;
		FindItem1.Name = "FindItem1";
		ReplaceItem1.Enabled = false;
		ReplaceItem1.Id = 317;
		ReplaceItem1.Name = "ReplaceItem1";
		InsertTableItem1.Enabled = false;
		InsertTableItem1.Id = 318;
		InsertTableItem1.Name = "InsertTableItem1";
		InsertPictureItem1.Enabled = false;
		InsertPictureItem1.Id = 319;
		InsertPictureItem1.Name = "InsertPictureItem1";
		InsertFloatingPictureItem1.Enabled = false;
		InsertFloatingPictureItem1.Id = 320;
		InsertFloatingPictureItem1.Name = "InsertFloatingPictureItem1";
		InsertBookmarkItem1.Enabled = false;
		InsertBookmarkItem1.Id = 321;
		InsertBookmarkItem1.Name = "InsertBookmarkItem1";
		InsertHyperlinkItem1.Enabled = false;
		InsertHyperlinkItem1.Id = 322;
		InsertHyperlinkItem1.Name = "InsertHyperlinkItem1";
		InsertSymbolItem1.Enabled = false;
		InsertSymbolItem1.Id = 323;
		InsertSymbolItem1.Name = "InsertSymbolItem1";
		ChangePageColorItem1.Enabled = false;
		ChangePageColorItem1.Id = 324;
		ChangePageColorItem1.Name = "ChangePageColorItem1";
		ToggleFirstRowItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
		ToggleFirstRowItem1.Enabled = false;
		ToggleFirstRowItem1.Id = 325;
		ToggleFirstRowItem1.Name = "ToggleFirstRowItem1";
		ToggleLastRowItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
		ToggleLastRowItem1.Enabled = false;
		ToggleLastRowItem1.Id = 326;
		ToggleLastRowItem1.Name = "ToggleLastRowItem1";
		ToggleBandedRowsItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
		ToggleBandedRowsItem1.Enabled = false;
		ToggleBandedRowsItem1.Id = 327;
		ToggleBandedRowsItem1.Name = "ToggleBandedRowsItem1";
		ToggleFirstColumnItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
		ToggleFirstColumnItem1.Enabled = false;
		ToggleFirstColumnItem1.Id = 328;
		ToggleFirstColumnItem1.Name = "ToggleFirstColumnItem1";
		ToggleLastColumnItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
		ToggleLastColumnItem1.Enabled = false;
		ToggleLastColumnItem1.Id = 329;
		ToggleLastColumnItem1.Name = "ToggleLastColumnItem1";
		ToggleBandedColumnsItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
		ToggleBandedColumnsItem1.Enabled = false;
		ToggleBandedColumnsItem1.Id = 330;
		ToggleBandedColumnsItem1.Name = "ToggleBandedColumnsItem1";
		GalleryChangeTableStyleItem1.CurrentItem = null;
		GalleryChangeTableStyleItem1.DeleteItemLink = null;
		GalleryChangeTableStyleItem1.Enabled = false;
		GalleryChangeTableStyleItem1.Gallery.ColumnCount = 3;
		GalleryChangeTableStyleItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { GalleryItemGroup1 });
		GalleryChangeTableStyleItem1.Gallery.ImageSize = new Size(65, 46);
		GalleryChangeTableStyleItem1.Id = 331;
		GalleryChangeTableStyleItem1.ModifyItemLink = null;
		GalleryChangeTableStyleItem1.Name = "GalleryChangeTableStyleItem1";
		GalleryChangeTableStyleItem1.NewItemLink = null;
		GalleryChangeTableStyleItem1.PopupGallery = null;
		ChangeTableBorderLineStyleItem1.Edit = RepositoryItemBorderLineStyle1;
		ChangeTableBorderLineStyleItem1.EditWidth = 130;
		ChangeTableBorderLineStyleItem1.Enabled = false;
		ChangeTableBorderLineStyleItem1.Id = 332;
		ChangeTableBorderLineStyleItem1.Name = "ChangeTableBorderLineStyleItem1";
		RepositoryItemBorderLineStyle1.AutoHeight = false;
		RepositoryItemBorderLineStyle1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		RepositoryItemBorderLineStyle1.Control = null;
		RepositoryItemBorderLineStyle1.Name = "RepositoryItemBorderLineStyle1";
		ChangeTableBorderLineWeightItem1.Edit = RepositoryItemBorderLineWeight1;
		ChangeTableBorderLineWeightItem1.EditWidth = 130;
		ChangeTableBorderLineWeightItem1.Enabled = false;
		ChangeTableBorderLineWeightItem1.Id = 333;
		ChangeTableBorderLineWeightItem1.Name = "ChangeTableBorderLineWeightItem1";
		RepositoryItemBorderLineWeight1.AutoHeight = false;
		RepositoryItemBorderLineWeight1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		RepositoryItemBorderLineWeight1.Control = null;
		RepositoryItemBorderLineWeight1.Name = "RepositoryItemBorderLineWeight1";
		ChangeTableBorderColorItem1.Enabled = false;
		ChangeTableBorderColorItem1.Id = 334;
		ChangeTableBorderColorItem1.Name = "ChangeTableBorderColorItem1";
		ChangeTableBordersItem1.Enabled = false;
		ChangeTableBordersItem1.Id = 335;
		ChangeTableBordersItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTableCellsBottomBorderItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTableCellsTopBorderItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTableCellsLeftBorderItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTableCellsRightBorderItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ResetTableCellsAllBordersItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTableCellsAllBordersItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTableCellsOutsideBorderItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTableCellsInsideBorderItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTableCellsInsideHorizontalBorderItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleTableCellsInsideVerticalBorderItem1),
			new DevExpress.XtraBars.LinkPersistInfo(ToggleShowTableGridLinesItem1)
		});
		ChangeTableBordersItem1.Name = "ChangeTableBordersItem1";
		ToggleTableCellsBottomBorderItem1.Enabled = false;
		ToggleTableCellsBottomBorderItem1.Id = 336;
		ToggleTableCellsBottomBorderItem1.Name = "ToggleTableCellsBottomBorderItem1";
		ToggleTableCellsTopBorderItem1.Enabled = false;
		ToggleTableCellsTopBorderItem1.Id = 337;
		ToggleTableCellsTopBorderItem1.Name = "ToggleTableCellsTopBorderItem1";
		ToggleTableCellsLeftBorderItem1.Enabled = false;
		ToggleTableCellsLeftBorderItem1.Id = 338;
		ToggleTableCellsLeftBorderItem1.Name = "ToggleTableCellsLeftBorderItem1";
		ToggleTableCellsRightBorderItem1.Enabled = false;
		ToggleTableCellsRightBorderItem1.Id = 339;
		ToggleTableCellsRightBorderItem1.Name = "ToggleTableCellsRightBorderItem1";
		ResetTableCellsAllBordersItem1.Enabled = false;
		ResetTableCellsAllBordersItem1.Id = 340;
		ResetTableCellsAllBordersItem1.Name = "ResetTableCellsAllBordersItem1";
		ToggleTableCellsAllBordersItem1.Enabled = false;
		ToggleTableCellsAllBordersItem1.Id = 341;
		ToggleTableCellsAllBordersItem1.Name = "ToggleTableCellsAllBordersItem1";
		ToggleTableCellsOutsideBorderItem1.Enabled = false;
		ToggleTableCellsOutsideBorderItem1.Id = 342;
		ToggleTableCellsOutsideBorderItem1.Name = "ToggleTableCellsOutsideBorderItem1";
		ToggleTableCellsInsideBorderItem1.Enabled = false;
		ToggleTableCellsInsideBorderItem1.Id = 343;
		ToggleTableCellsInsideBorderItem1.Name = "ToggleTableCellsInsideBorderItem1";
		ToggleTableCellsInsideHorizontalBorderItem1.Enabled = false;
		ToggleTableCellsInsideHorizontalBorderItem1.Id = 344;
		ToggleTableCellsInsideHorizontalBorderItem1.Name = "ToggleTableCellsInsideHorizontalBorderItem1";
		ToggleTableCellsInsideVerticalBorderItem1.Enabled = false;
		ToggleTableCellsInsideVerticalBorderItem1.Id = 345;
		ToggleTableCellsInsideVerticalBorderItem1.Name = "ToggleTableCellsInsideVerticalBorderItem1";
		ToggleShowTableGridLinesItem1.Enabled = false;
		ToggleShowTableGridLinesItem1.Id = 346;
		ToggleShowTableGridLinesItem1.Name = "ToggleShowTableGridLinesItem1";
		ChangeTableCellsShadingItem1.Enabled = false;
		ChangeTableCellsShadingItem1.Id = 347;
		ChangeTableCellsShadingItem1.Name = "ChangeTableCellsShadingItem1";
		SelectTableElementsItem1.Enabled = false;
		SelectTableElementsItem1.Id = 348;
		SelectTableElementsItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(SelectTableCellItem1),
			new DevExpress.XtraBars.LinkPersistInfo(SelectTableColumnItem1),
			new DevExpress.XtraBars.LinkPersistInfo(SelectTableRowItem1),
			new DevExpress.XtraBars.LinkPersistInfo(SelectTableItem1)
		});
		SelectTableElementsItem1.Name = "SelectTableElementsItem1";
		SelectTableCellItem1.Enabled = false;
		SelectTableCellItem1.Id = 349;
		SelectTableCellItem1.Name = "SelectTableCellItem1";
		SelectTableColumnItem1.Enabled = false;
		SelectTableColumnItem1.Id = 350;
		SelectTableColumnItem1.Name = "SelectTableColumnItem1";
		SelectTableRowItem1.Enabled = false;
		SelectTableRowItem1.Id = 351;
		SelectTableRowItem1.Name = "SelectTableRowItem1";
		SelectTableItem1.Enabled = false;
		SelectTableItem1.Id = 352;
		SelectTableItem1.Name = "SelectTableItem1";
		ShowTablePropertiesFormItem1.Enabled = false;
		ShowTablePropertiesFormItem1.Id = 353;
		ShowTablePropertiesFormItem1.Name = "ShowTablePropertiesFormItem1";
		DeleteTableElementsItem1.Enabled = false;
		DeleteTableElementsItem1.Id = 354;
		DeleteTableElementsItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(ShowDeleteTableCellsFormItem1),
			new DevExpress.XtraBars.LinkPersistInfo(DeleteTableColumnsItem1),
			new DevExpress.XtraBars.LinkPersistInfo(DeleteTableRowsItem1),
			new DevExpress.XtraBars.LinkPersistInfo(DeleteTableItem1)
		});
		DeleteTableElementsItem1.Name = "DeleteTableElementsItem1";
	}
}
