/*
 * Trims a DevExpress PropertyGridControl down to the rows worth editing for several kinds of
 * selected object, with one public Set...PropertiesObject method per kind. On its first call in
 * the process, each of these methods builds a static SortedSet of dotted row paths, then walks the
 * grid's rows with a CheckRowVisibilityOperation. The operation turns each row into a path by
 * joining the captions of the row and its ancestors with dots. It tests that path against the set
 * by exact ordinal match or, for entries ending in ".*", by prefix. In hide mode matching rows are
 * changed, and in show-only mode (used by the tree map method) rows that do not match are changed.
 * A changed row is hidden, or painted blue instead when a debugger is attached. The walk sees only
 * the rows the grid holds at the time of the call, so the object must already be selected into the
 * grid.
 */
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;

namespace AlreLor.DashboardStudio
{
    /// <summary>
    /// Holds one property grid per instance, while the path lists are static and shared by every
    /// instance, so a list built through one helper is reused by all the others.
    /// </summary>
    public class PropertyGridHelpers
    {
        /// <summary>
        /// The grid whose rows are hidden or recolored; it is set once by the constructor and never
        /// replaced.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl grdProperties;

        /// <summary>
        /// Lazily built path lists, one per object kind. Each stays null until its Set method first
        /// runs and is then kept for the life of the process. Except for the tree map list, each
        /// one names rows to hide.
        /// </summary>
        static SortedSet<string> m_ignoreProperties = null;
        static SortedSet<string> m_ignorePropertiesCoulumn = null;
        static SortedSet<string> m_ignorePropertiestChartControl = null;
        static SortedSet<string> m_ignorePivotGridProperties = null;
        static SortedSet<string> m_ignorePivotGridCoulumnProperties = null;
        /// <summary>
        /// Unlike the other five sets, this one lists the only rows to keep, and it is applied in
        /// show-only mode.
        /// </summary>
        static SortedSet<string> m_onlytheseSetTreeMapFlatDataAdapterPropertiesObject = null;

        /// <summary>
        /// Only stores the grid; no rows are touched until one of the Show, Hide or Set methods is
        /// called.
        /// </summary>
        public PropertyGridHelpers(DevExpress.XtraVerticalGrid.PropertyGridControl grdProperties)
        {
            this.grdProperties = grdProperties;
        }

        /// <summary>
        /// Hides every row whose dotted caption path is not matched by the set, which keeps only
        /// the listed rows. An empty set therefore hides every row.
        /// </summary>
        public void ShowOnlyTheseProperties(ref SortedSet<string> onlytheseProperties)
        {
            // The false argument selects show-only mode, which inverts the match test in Execute.
            CheckRowVisibilityOperation op = new CheckRowVisibilityOperation(ref onlytheseProperties, false);
            // DoOperation visits the grid's rows and calls Execute once per row. Each row is
            // judged independently, so the order of the visit does not change the result.
            this.grdProperties.RowsIterator.DoOperation(op);
        }


        /// <summary>
        /// Hides every row whose dotted caption path is matched by the set and leaves the rest as
        /// they are. Rows are only ever hidden or recolored here, never made visible again, so rows
        /// hidden by an earlier call stay hidden.
        /// </summary>
        public void HideTheseProperties(ref SortedSet<string> ignoreProperties)
        {
            // The true argument selects hide mode: a row is changed only when
            // IsPropeortyCaptionInList finds its path.
            CheckRowVisibilityOperation op = new CheckRowVisibilityOperation(ref ignoreProperties, true);
            this.grdProperties.RowsIterator.DoOperation(op);
        }

        /// <summary>
        /// Hides grid view rows by their caption paths. The set is built on the first call and
        /// reused on later calls, and the row walk runs on every call.
        /// </summary>
        public void SetGridViewPropertiesObject()
        {
            // The null check is the only guard around building the set, so the entries below are
            // added once per process.
            if (m_ignoreProperties == null)
            {
                m_ignoreProperties = new SortedSet<string>();


                //don't need to see these properties
                m_ignoreProperties.Add("Appearance.AppearancePrint");
                // Two-part paths such as "Appearance.RowHeight" match a row captioned RowHeight
                // directly under the Appearance category.
                m_ignoreProperties.Add("Appearance.BorderStyle");
                m_ignoreProperties.Add("Appearance.ChildGridLevelName");
                m_ignoreProperties.Add("Appearance.ColumnPanelRowHeight");
                m_ignoreProperties.Add("Appearance.DetailHeight");
                m_ignoreProperties.Add("Appearance.DetailTabHeaderLocation");
                m_ignoreProperties.Add("Appearance.DetailVerticalIndent");
                m_ignoreProperties.Add("Appearance.FixedLineWidth");
                m_ignoreProperties.Add("Appearance.FocusRectStyle");
                m_ignoreProperties.Add("Appearance.FooterPanelHeight");
                m_ignoreProperties.Add("Appearance.GroupFormat");
                // Repeated entries are harmless because SortedSet.Add leaves the set unchanged
                // when the string is already present.
                m_ignoreProperties.Add("Appearance.GroupFormat");
                m_ignoreProperties.Add("Appearance.GroupRowHeight");
                m_ignoreProperties.Add("Appearance.Images");
                m_ignoreProperties.Add("Appearance.IndicatorWidth");
                m_ignoreProperties.Add("Appearance.LevelIndent");
                m_ignoreProperties.Add("Appearance.NewItemRowText");
                m_ignoreProperties.Add("Appearance.PaintStyleName");
                m_ignoreProperties.Add("Appearance.PreviewIndent");
                m_ignoreProperties.Add("Appearance.PreviewLineCount");
                m_ignoreProperties.Add("Appearance.RowHeight");
                m_ignoreProperties.Add("Appearance.RowSeparatorHeight");
                m_ignoreProperties.Add("Appearance.VertScrollTipFieldName");
                m_ignoreProperties.Add("Appearance.ViewCaptionHeight");
                // Three-part paths reach one level deeper. For example,
                // "Appearance.Appearance.FooterPanel" is the FooterPanel row inside a row
                // captioned Appearance, which itself sits under the Appearance category.
                m_ignoreProperties.Add("Appearance.Appearance.ColumnFilterButton");
                m_ignoreProperties.Add("Appearance.Appearance.ColumnFilterButtonActive");
                m_ignoreProperties.Add("Appearance.Appearance.CustomizationFormHint");
                m_ignoreProperties.Add("Appearance.Appearance.DetailTip");
                m_ignoreProperties.Add("Appearance.Appearance.Empty");
                // Paths ending in ".Options" hit the Options sub-row of an appearance entry rather
                // than the whole entry.
                m_ignoreProperties.Add("Appearance.Appearance.EvenRow.Options");
                m_ignoreProperties.Add("Appearance.Appearance.FilterCloseButton");
                m_ignoreProperties.Add("Appearance.Appearance.FilterPanel");
                m_ignoreProperties.Add("Appearance.Appearance.FixedLine");
                m_ignoreProperties.Add("Appearance.Appearance.FocusedCell");
                m_ignoreProperties.Add("Appearance.Appearance.FocusedRow.Options");
                m_ignoreProperties.Add("Appearance.Appearance.FooterPanel");
                m_ignoreProperties.Add("Appearance.Appearance.GroupButton");
                m_ignoreProperties.Add("Appearance.Appearance.GroupFooter");
                m_ignoreProperties.Add("Appearance.Appearance.GroupPanel");
                m_ignoreProperties.Add("Appearance.Appearance.GroupRow.Options");
                m_ignoreProperties.Add("Appearance.Appearance.HeaderPanel");
                m_ignoreProperties.Add("Appearance.Appearance.HideSelectionRow");
                m_ignoreProperties.Add("Appearance.Appearance.HorzLine");
                m_ignoreProperties.Add("Appearance.Appearance.OddRow.Options");
                m_ignoreProperties.Add("Appearance.Appearance.Preview.Options");
                m_ignoreProperties.Add("Appearance.Appearance.Row.Options");
                m_ignoreProperties.Add("Appearance.Appearance.RowSeparator");
                m_ignoreProperties.Add("Appearance.Appearance.SelectedRow.Options");
                m_ignoreProperties.Add("Appearance.Appearance.TopNewRow");
                m_ignoreProperties.Add("Appearance.Appearance.VertLine");
                m_ignoreProperties.Add("Appearance.Appearance.ViewCaption.Options");
                m_ignoreProperties.Add("Appearance.AppearancePrint");


                //some groups we can hide
                m_ignoreProperties.Add("Data");
                // One-word entries match only the category row itself. Child paths such as
                // "Data.X" differ from "Data" under the exact comparison, so they are not matched
                // by this entry.
                m_ignoreProperties.Add("Misc");

                m_ignoreProperties.Add("Behavior");

                // Entries under Options name single settings within one option group, so the rest
                // of that group stays visible.
                m_ignoreProperties.Add("Options.OptionsBehavior.AllowFixedGroups");
                m_ignoreProperties.Add("Options.OptionsBehavior.AllowIncrementalSearch");
                m_ignoreProperties.Add("Options.OptionsBehavior.AllowPartialRedrawOnScrolling");
                m_ignoreProperties.Add("Options.OptionsBehavior.AllowPixelScrolling");
                m_ignoreProperties.Add("Options.OptionsBehavior.AutoPopulateColumns");
                m_ignoreProperties.Add("Options.OptionsBehavior.AutoUpdateTotalSummary");
                m_ignoreProperties.Add("Options.OptionsBehavior.CacheValuesOnRowUpdating");
                m_ignoreProperties.Add("Options.OptionsBehavior.EditorShowMode");
                m_ignoreProperties.Add("Options.OptionsBehavior.FocusLeaveOnTab");
                m_ignoreProperties.Add("Options.OptionsBehavior.ImmediateUpdateRowPosition");
                m_ignoreProperties.Add("Options.OptionsBehavior.KeepFocusedRowOnUpdate");
                m_ignoreProperties.Add("Options.OptionsBehavior.KeepGroupExpandedOnSorting");
                m_ignoreProperties.Add("Options.OptionsBehavior.SmartVertScrollBar");
                // A two-part path like "Options.OptionsDetail" matches the group row. Its
                // children, with paths such as "Options.OptionsDetail.X", are not matched by this
                // exact entry.
                m_ignoreProperties.Add("Options.OptionsDetail");
                m_ignoreProperties.Add("Options.OptionsEditForm");
                m_ignoreProperties.Add("Options.OptionsFilter");
                m_ignoreProperties.Add("Options.OptionsFind.SearchInPreview");
                m_ignoreProperties.Add("Options.OptionsHint");
                m_ignoreProperties.Add("Options.OptionsLayout");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowAddNewSummaryItem");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowAddNewSummaryItem");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowAutoFilterRowItem");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowDateTimeGroupIntervalItems");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowGroupSortSummaryItems");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowGroupSummaryEditorItem");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowSplitItem");
                m_ignoreProperties.Add("Options.OptionsNavigation");
                m_ignoreProperties.Add("Options.OptionsSelection.EnableAppearanceFocusedCell");
                m_ignoreProperties.Add("Options.OptionsSelection.EnableAppearanceFocusedRow");
                m_ignoreProperties.Add("Options.OptionsSelection.EnableAppearanceHideSelection");
                m_ignoreProperties.Add("Options.OptionsSelection.InvertSelection");
                m_ignoreProperties.Add("Options.OptionsSelection.ShowCheckBoxSelectorInColumnHeader");
                m_ignoreProperties.Add("Options.OptionsSelection.ShowCheckBoxSelectorInGroupRow");
                m_ignoreProperties.Add("Options.OptionsSelection.ShowCheckBoxSelectorInPrintExport");
                m_ignoreProperties.Add("Options.OptionsSelection.UseIndicatorForSelection");
                m_ignoreProperties.Add("Options.OptionsView.AllowGlyphSkinning");
                m_ignoreProperties.Add("Options.OptionsView.AllowHtmlDrawGroups");
                m_ignoreProperties.Add("Options.OptionsView.AllowHtmlDrawHeaders");
                m_ignoreProperties.Add("Options.OptionsView.AnimationType");
                m_ignoreProperties.Add("Options.OptionsView.AutoCalcPreviewLineCount");
                m_ignoreProperties.Add("Options.OptionsView.BestFitMaxRowCount");
                m_ignoreProperties.Add("Options.OptionsView.BestFitUseErrorInfo");
                m_ignoreProperties.Add("Options.OptionsView.GroupDrawMode");
                m_ignoreProperties.Add("Options.OptionsView.HeaderFilterButtonShowMode");
                m_ignoreProperties.Add("Options.OptionsView.NewItemRowPosition");
                m_ignoreProperties.Add("Options.OptionsView.ShowButtonMode");
                m_ignoreProperties.Add("Options.OptionsView.ShowChildrenInGroupPanel");
                m_ignoreProperties.Add("Options.OptionsView.ShowDetailButtons");
                m_ignoreProperties.Add("Options.OptionsView.WaitAnimationOptions");


                // Many entries in this block repeat ones added above. Only the new names, such as
                // the OptionsPrint settings and "Options.OptionsImageLoad", actually grow the set.
                m_ignoreProperties.Add("Options.OptionsBehavior.CacheValuesOnRowUpdating");
                m_ignoreProperties.Add("Options.OptionsBehavior.AutoPopulateColumns");
                m_ignoreProperties.Add("Options.OptionsBehavior.AutoUpdateTotalSummary");
                m_ignoreProperties.Add("Options.OptionsBehavior.EditorShowMode");
                m_ignoreProperties.Add("Options.OptionsBehavior.FocusLeaveOnTab");
                m_ignoreProperties.Add("Options.OptionsBehavior.ImmediateUpdateRowPosition");
                m_ignoreProperties.Add("Options.OptionsBehavior.KeepFocusedRowOnUpdate");
                m_ignoreProperties.Add("Options.OptionsBehavior.SmartVertScrollBar");
                m_ignoreProperties.Add("Options.OptionsImageLoad");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowAutoFilterRowItem");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowConditionalFormattingItem");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowDateTimeGroupIntervalItems");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowGroupSortSummaryItems");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowGroupSummaryEditorItem");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowSplitItem");
                m_ignoreProperties.Add("Options.OptionsMenu.ShowAddNewSummaryItem");
                m_ignoreProperties.Add("Options.OptionsPrint.AllowCancelPrintExport");
                m_ignoreProperties.Add("Options.OptionsPrint.AutoResetPrintDocument");
                m_ignoreProperties.Add("Options.OptionsPrint.PrintPreview");
                m_ignoreProperties.Add("Options.OptionsPrint.ShowPrintExportProgress");
                m_ignoreProperties.Add("Options.OptionsPrint.SplitCellPreviewAcrossPages");
                m_ignoreProperties.Add("Options.OptionsPrint.UsePrintStyles");
                m_ignoreProperties.Add("Options.OptionsSelection.CheckBoxSelectorColumnWidth");
                m_ignoreProperties.Add("Options.OptionsSelection.EnableAppearanceFocusedCell");
                m_ignoreProperties.Add("Options.OptionsSelection.EnableAppearanceFocusedRow");
                m_ignoreProperties.Add("Options.OptionsSelection.EnableAppearanceHideSelection");
                m_ignoreProperties.Add("Options.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector");
                m_ignoreProperties.Add("Options.OptionsSelection.ShowCheckBoxSelectorInColumnHeader");
                m_ignoreProperties.Add("Options.OptionsSelection.ShowCheckBoxSelectorInGroupRow");
                m_ignoreProperties.Add("Options.OptionsSelection.ShowCheckBoxSelectorInPrintExport");
                m_ignoreProperties.Add("Options.OptionsSelection.UseIndicatorForSelection");
                m_ignoreProperties.Add("Options.OptionsView.AllowGlyphSkinning");
                m_ignoreProperties.Add("Options.OptionsView.AllowHtmlDrawGroups");
                m_ignoreProperties.Add("Options.OptionsView.AllowHtmlDrawHeaders");
                m_ignoreProperties.Add("Options.OptionsView.AnimationType");
                m_ignoreProperties.Add("Options.OptionsView.AutoCalcPreviewLineCount");
                m_ignoreProperties.Add("Options.OptionsView.BestFitUseErrorInfo");
                m_ignoreProperties.Add("Options.OptionsView.BestFitMaxRowCount");
                m_ignoreProperties.Add("Options.OptionsView.GroupDrawMode");
                m_ignoreProperties.Add("Options.OptionsView.HeaderFilterButtonShowMode");
                m_ignoreProperties.Add("Options.OptionsView.ShowButtonMode");
                m_ignoreProperties.Add("Options.OptionsView.ShowChildrenInGroupPanel");
                m_ignoreProperties.Add("Options.OptionsView.ShowDetailButtons");
                m_ignoreProperties.Add("Options.OptionsView.ShowFilterPanelMode");
                m_ignoreProperties.Add("Options.OptionsView.ShowGroupExpandCollapseButtons");
                m_ignoreProperties.Add("Options.OptionsView.ShowPreviewRowLines");

            }


            // Skips the row walk when the set holds no entries.
            if (m_ignoreProperties.Count > 0)
            {
                // Passing by ref hands over the static field itself, but the operation only keeps
                // a reference to the same set object. Later changes to the static set would
                // therefore be seen by any operation still holding it.
                HideTheseProperties(ref m_ignoreProperties);
            }
        }

        /// <summary>
        /// Same pattern as the grid view method, but for grid column rows, with its own static set.
        /// </summary>
        public void SetGridCoulumnPropertiesObject()
        {
            if (m_ignorePropertiesCoulumn == null)
            {
                m_ignorePropertiesCoulumn = new System.Collections.Generic.SortedSet<string>();

                // Hides appearance settings of a column, such as header, image and cell options,
                // by their two- and three-part paths.
                m_ignorePropertiesCoulumn.Add("Appearance.AppearanceCell.Options");
                m_ignorePropertiesCoulumn.Add("Appearance.GroupFormat");
                m_ignorePropertiesCoulumn.Add("Appearance.AppearanceHeader");
                m_ignorePropertiesCoulumn.Add("Appearance.ImageIndex");
                m_ignorePropertiesCoulumn.Add("Appearance.ShowButtonMode");
                m_ignorePropertiesCoulumn.Add("Appearance.CustomizationCaption");
                m_ignorePropertiesCoulumn.Add("Appearance.Image");
                m_ignorePropertiesCoulumn.Add("Appearance.ImageAlignment");


                m_ignorePropertiesCoulumn.Add("Options.OptionsColumn.AllowIncrementalSearch");
                m_ignorePropertiesCoulumn.Add("Options.OptionsColumn.ShowInCustomizationForm");



                // Data-related rows of a column, from the field binding to the unbound expression,
                // are matched one by one. "Data.ColumnEdit" is added twice, which the set stores
                // once.
                m_ignorePropertiesCoulumn.Add("Data.ColumnEdit");
                m_ignorePropertiesCoulumn.Add("Data.ColumnEdit");
                m_ignorePropertiesCoulumn.Add("Data.SummaryItem.Tag");
                m_ignorePropertiesCoulumn.Add("Data.FieldName");
                m_ignorePropertiesCoulumn.Add("Data.FieldNameSortGroup");
                m_ignorePropertiesCoulumn.Add("Data.GroupIndex");
                m_ignorePropertiesCoulumn.Add("Data.ShowUnboundExpressionMenu");
                m_ignorePropertiesCoulumn.Add("Data.Tag");
                m_ignorePropertiesCoulumn.Add("Data.UnboundExpression");


                m_ignorePropertiesCoulumn.Add("Options.OptionsColumn.ShowInCustomizationForm");

                // These two entries match the option group rows themselves, not the settings
                // beneath them.
                m_ignorePropertiesCoulumn.Add("Options.OptionsEditForm");
                m_ignorePropertiesCoulumn.Add("Options.OptionsFilter");


            }
            // Runs the hide walk with the column list.
            if (m_ignorePropertiesCoulumn.Count > 0)
            {
                HideTheseProperties(ref m_ignorePropertiesCoulumn);
            }
        }

        /// <summary>
        /// Same pattern for chart control rows. Most entries here are single Appearance or Behavior
        /// settings rather than whole categories.
        /// </summary>
        public void SetChartControlPropertiesObject()
        {
            if (m_ignorePropertiestChartControl == null)
            {
                m_ignorePropertiestChartControl = new System.Collections.Generic.SortedSet<string>();

                //don't need to see these properties


                m_ignorePropertiestChartControl.Add("Accessibility");
                // These Appearance entries remove cursor and look-and-feel settings while leaving
                // the rest of the Appearance category visible.
                m_ignorePropertiestChartControl.Add("Appearance.Cursor");
                m_ignorePropertiestChartControl.Add("Appearance.LookAndFeel");
                m_ignorePropertiestChartControl.Add("Appearance.AppearanceName");
                m_ignorePropertiestChartControl.Add("Appearance.UseWaitCursor");


                // Behavior is handled setting by setting here, unlike the pivot grid list, which
                // matches the Behavior category row as a whole.
                m_ignorePropertiestChartControl.Add("Behavior.AllowDrop");
                m_ignorePropertiestChartControl.Add("Behavior.AutoBindingSettingsEnabled");
                m_ignorePropertiestChartControl.Add("Behavior.AutoLayoutSettingsEnabled");
                m_ignorePropertiestChartControl.Add("Behavior.CacheToMemory");
                m_ignorePropertiestChartControl.Add("Behavior.ContextMenuStrip");
                m_ignorePropertiestChartControl.Add("Behavior.Enabled");
                m_ignorePropertiestChartControl.Add("Behavior.HardwareAcceleration");
                m_ignorePropertiestChartControl.Add("Behavior.ImeMode");
                m_ignorePropertiestChartControl.Add("Behavior.RefreshDataOnRepaint");
                m_ignorePropertiestChartControl.Add("Behavior.RuntimeHitTesting");
                m_ignorePropertiestChartControl.Add("Behavior.RuntimeSelection");


                // Three-part paths such as "Behavior.SmallChartText.Antialiasing" reach a single
                // sub-setting inside a nested text option row.
                m_ignorePropertiestChartControl.Add("Behavior.SmallChartText.Antialiasing");
                m_ignorePropertiestChartControl.Add("Behavior.EmptyChartText.Antialiasing");
                m_ignorePropertiestChartControl.Add("Behavior.TabIndex");
                m_ignorePropertiestChartControl.Add("Behavior.TabStop");
                m_ignorePropertiestChartControl.Add("Behavior.Visible");
                // These one-word entries match the Focus, Layout and Misc category rows
                // themselves.
                m_ignorePropertiestChartControl.Add("Focus");
                m_ignorePropertiestChartControl.Add("Layout");
                m_ignorePropertiestChartControl.Add("Misc");


            }


            // Runs the hide walk with the chart list.
            if (m_ignorePropertiestChartControl.Count > 0)
            {
                HideTheseProperties(ref m_ignorePropertiestChartControl);
            }
        }

        

        /// <summary>
        /// Same pattern for pivot grid rows. This list matches whole categories such as Behavior,
        /// Data, Focus, Layout and Misc as well as single settings.
        /// </summary>
        public void SetPivotGridPropertiesObject()
        {



            if (m_ignorePivotGridProperties == null)
            {
                // Built once and then shared by every helper instance, like the other lists.
                m_ignorePivotGridProperties = new System.Collections.Generic.SortedSet<string>();

                //don't need to see these properties
                m_ignorePivotGridProperties.Add("Accessibility");
                // Entries with an "Appearance.Appearance." prefix name individual appearance
                // objects of the pivot grid, each matched at the third level of nesting.
                m_ignorePivotGridProperties.Add("Appearance.Appearance.ColumnHeaderArea");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.CustomTotalCell");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.DataHeaderArea");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.Empty");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.ExpandButton");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.FieldHeader");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.FieldValue");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.FieldValueGrandTotal");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.FieldValueTotal");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.FilterHeaderArea");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.FilterSeparator");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.FocusedCell");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.HeaderArea");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.HeaderFilterButton");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.HeaderFilterButtonActive");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.HeaderGroupLine");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.Lines");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.PrefilterPanel");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.RowHeaderArea");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.SelectedCell");
                m_ignorePivotGridProperties.Add("Appearance.Appearance.SortByColumnIndicatorImage");
                m_ignorePivotGridProperties.Add("Appearance.AppearancePrint");
                m_ignorePivotGridProperties.Add("Appearance.BackColor");
                m_ignorePivotGridProperties.Add("Appearance.BorderStyle");
                m_ignorePivotGridProperties.Add("Appearance.Cursor");
                m_ignorePivotGridProperties.Add("Appearance.ForeColor");
                m_ignorePivotGridProperties.Add("Appearance.HeaderImages");
                m_ignorePivotGridProperties.Add("Appearance.LookAndFeel");
                m_ignorePivotGridProperties.Add("Appearance.RightToLeft");
                m_ignorePivotGridProperties.Add("Appearance.ToolTipController");
                m_ignorePivotGridProperties.Add("Appearance.UseDisabledStatePainter");
                m_ignorePivotGridProperties.Add("Appearance.UseWaitCursor");
                m_ignorePivotGridProperties.Add("Appearance.ValueImages");
                // One-word entries match the top-level category rows exactly. Their child rows
                // have longer paths and are not matched by these strings.
                m_ignorePivotGridProperties.Add("Behavior");
                m_ignorePivotGridProperties.Add("Data");
                m_ignorePivotGridProperties.Add("Focus");
                m_ignorePivotGridProperties.Add("Layout");
                m_ignorePivotGridProperties.Add("Misc");


                // Single settings from the chart data source and behavior option groups are
                // matched here; the rest of each group stays visible.
                m_ignorePivotGridProperties.Add("Options.OptionsChartDataSource.DataProvideMode");
                m_ignorePivotGridProperties.Add("Options.OptionsChartDataSource.DataProvidePriority");
                m_ignorePivotGridProperties.Add("Options.OptionsChartDataSource.ProvideColumnCustomTotals");
                m_ignorePivotGridProperties.Add("Options.OptionsBehavior.ApplyBestFitOnFieldDragging");
                m_ignorePivotGridProperties.Add("Options.OptionsBehavior.BestFitConsiderCustomAppearance");
                m_ignorePivotGridProperties.Add("Options.OptionsBehavior.BestFitMode");
                m_ignorePivotGridProperties.Add("Options.OptionsBehavior.EditorShowMode");
                m_ignorePivotGridProperties.Add("Options.OptionsBehavior.LoadingPanelDelay");
                m_ignorePivotGridProperties.Add("Options.OptionsBehavior.RepaintGridOnFocusedCellChanged");
                m_ignorePivotGridProperties.Add("Options.OptionsBehavior.SortBySummaryDefaultOrder");
                m_ignorePivotGridProperties.Add("Options.OptionsBehavior.UseAsyncMode");
                // Two-part entries such as "Options.OptionsMenu" match the option group row
                // itself, not the settings inside it.
                m_ignorePivotGridProperties.Add("Options.OptionsCustomization");
                m_ignorePivotGridProperties.Add("Options.OptionsDataField");
                m_ignorePivotGridProperties.Add("Options.OptionsFilterPopup");
                m_ignorePivotGridProperties.Add("Options.OptionsHint");
                m_ignorePivotGridProperties.Add("Options.OptionsLayout");
                m_ignorePivotGridProperties.Add("Options.OptionsMenu");
                m_ignorePivotGridProperties.Add("Options.OptionsOLAP");
                m_ignorePivotGridProperties.Add("Options.OptionsPrint");
                m_ignorePivotGridProperties.Add("Options.OptionsSelection");
                // Within OptionsView only the listed settings are matched, so the other
                // OptionsView rows stay visible.
                m_ignorePivotGridProperties.Add("Options.OptionsView.AllowGlyphSkinning");
                m_ignorePivotGridProperties.Add("Options.OptionsView.DrawFocusedCellRect");
                m_ignorePivotGridProperties.Add("Options.OptionsView.FilterSeparatorBarPadding");
                m_ignorePivotGridProperties.Add("Options.OptionsView.GroupFieldsInCustomizationWindow");
                m_ignorePivotGridProperties.Add("Options.OptionsView.HeaderFilterButtonShowMode");
                m_ignorePivotGridProperties.Add("Options.OptionsView.HeaderHeightOffset");
                m_ignorePivotGridProperties.Add("Options.OptionsView.HeaderWidthOffset");
                m_ignorePivotGridProperties.Add("Options.OptionsView.RowTreeOffset");
                m_ignorePivotGridProperties.Add("Options.OptionsView.RowTreeWidth");
                m_ignorePivotGridProperties.Add("Options.OptionsView.ShowButtonMode");
                m_ignorePivotGridProperties.Add("Options.OptionsView.ShowFilterSeparatorBar");

            }


            // Runs the hide walk with the pivot grid list.
            if (m_ignorePivotGridProperties.Count > 0)
            {
                HideTheseProperties(ref m_ignorePivotGridProperties);
            }
        }

        /// <summary>
        /// Same pattern for pivot grid field rows, with a separate static set.
        /// </summary>
        public void SetPivotGridFieldPropertiesObject()
        {
            if (m_ignorePivotGridCoulumnProperties == null)
            {
                m_ignorePivotGridCoulumnProperties = new System.Collections.Generic.SortedSet<string>();

                // Appearance entries at both the second and third level of nesting are matched
                // here.
                m_ignorePivotGridCoulumnProperties.Add("Appearance.Appearance.Header");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.Appearance.Value");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.Appearance.ValueGrandTotal");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.Appearance.ValueTotal");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.ColumnValueLineCount");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.EmptyValueText");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.ImageIndex");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.RowValueLineCount");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.ToolTips");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.TotalValueFormat");
                m_ignorePivotGridCoulumnProperties.Add("Appearance.ValueFormat");
                // Behavior and Data rows are matched setting by setting, while "Editing" and
                // "Misc" match their category rows whole.
                m_ignorePivotGridCoulumnProperties.Add("Behavior.AllowedAreas");
                m_ignorePivotGridCoulumnProperties.Add("Behavior.CustomTotals");
                m_ignorePivotGridCoulumnProperties.Add("Behavior.SortBySummaryInfo");
                m_ignorePivotGridCoulumnProperties.Add("Behavior.TotalsVisibility");
                m_ignorePivotGridCoulumnProperties.Add("Data.SortMode");
                m_ignorePivotGridCoulumnProperties.Add("Data.Tag");
                m_ignorePivotGridCoulumnProperties.Add("Editing");
                m_ignorePivotGridCoulumnProperties.Add("Misc");
                // For these rows the nesting is Options, then a row also captioned Options, then
                // the setting. That gives paths such as "Options.Options.AllowDrag".
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.AllowDrag");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.AllowEdit");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.AllowExpand");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.AllowFilter");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.AllowFilterBySummary");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.AllowHide");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.AllowRunTimeSummaryChange");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.AllowSort");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.AllowSortBySummary");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.GroupFilterMode");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.IsFilterRadioMode");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.OLAPFilterByUniqueName");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.OLAPFilterUsingWhereClause");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.OLAPUseNonEmpty");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.ReadOnly");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.ShowButtonMode");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.ShowCustomTotals");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.ShowInCustomizationForm");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.ShowInPrefilter");
                m_ignorePivotGridCoulumnProperties.Add("Options.Options.ShowUnboundExpressionMenu");


            }


            // Runs the hide walk with the pivot field list.
            if (m_ignorePivotGridCoulumnProperties.Count > 0)
            {
                HideTheseProperties(ref m_ignorePivotGridCoulumnProperties);
            }

        }
        /// <summary>
        /// Unlike the other Set methods, this one keeps rather than hides. Only rows whose full
        /// path equals one of the listed names remain visible.
        /// </summary>
        public void SetTreeMapFlatDataAdapterPropertiesObject()
        {

            // the below properties are all that we need to display for this data source

            if (m_onlytheseSetTreeMapFlatDataAdapterPropertiesObject == null)
            {
                // Built once, like the hide lists, and shared across instances.
                m_onlytheseSetTreeMapFlatDataAdapterPropertiesObject = new System.Collections.Generic.SortedSet<string>();



                // These names have no dots, so they match only rows at the top level of the grid.
                // A row with the same caption nested under a category would have a path like
                // "Data.ValueDataMember" and would be hidden.
                m_onlytheseSetTreeMapFlatDataAdapterPropertiesObject.Add("GroupDataMembers");
                m_onlytheseSetTreeMapFlatDataAdapterPropertiesObject.Add("LabelDataMember");
                m_onlytheseSetTreeMapFlatDataAdapterPropertiesObject.Add("ValueDataMember");



            }
            // An empty set would hide every row in show-only mode; this guard skips the walk in
            // that case.
            if (m_onlytheseSetTreeMapFlatDataAdapterPropertiesObject.Count > 0)
            {
                // Show-only mode hides each row whose path is not in this three-name set.
                ShowOnlyTheseProperties(ref m_onlytheseSetTreeMapFlatDataAdapterPropertiesObject);
            }

        }
        /// <summary>
        /// A row visitor run by the grid's RowsIterator. It builds each row's dotted caption path
        /// and decides from the mode flag and the name set whether to hide or recolor that row.
        /// </summary>
        private class CheckRowVisibilityOperation : RowOperation
        {
            /// <summary>
            /// True means matching rows are changed; false means rows that do not match are
            /// changed.
            /// </summary>
            bool m_bHideTheseProperties;
            /// <summary>
            /// Shared with the caller's static set rather than copied; the operation only reads it.
            /// </summary>
            SortedSet<string> m_listOfPropertyNames;

            /// <summary>
            /// The ref only passes the caller's variable; nothing here assigns back to it.
            /// </summary>
            public CheckRowVisibilityOperation(ref SortedSet<string> listOfPropertyNames, bool bHideTheseProperties)
            {
                // This first assignment is overwritten two lines later, so the mode always comes
                // from the bHideTheseProperties argument.
                this.m_bHideTheseProperties = true;
                this.m_listOfPropertyNames = listOfPropertyNames;
                this.m_bHideTheseProperties = bHideTheseProperties;
            }

            /// <summary>
            /// Walks the whole set instead of calling Contains, because any entry could be a ".*"
            /// prefix pattern. The first matching entry ends the search with true.
            /// </summary>
            private bool IsPropeortyCaptionInList(string propertyCaption)
            {
                foreach (string propertyName in this.m_listOfPropertyNames)
                {
                    // A trailing ".*" marks a prefix pattern. None of the entries added in this
                    // class end that way, so for them only the exact comparison applies.
                    bool wildEndCompare = propertyName.EndsWith(".*");
                    string originalProperty = propertyName;
                    if (wildEndCompare)
                    {
                        // Drops the two wildcard characters. For example, "Options.OptionsView.*"
                        // (21 characters) becomes "Options.OptionsView" (the first 19).
                        originalProperty = propertyName.Substring(0, (propertyName.Length - 2));

                    }


                    if (wildEndCompare)
                    {
                        // The stripped prefix has no trailing dot, so "Options.OptionsView"
                        // matches the group row itself, its child
                        // "Options.OptionsView.ShowButtonMode", and any caption path that merely
                        // begins with those characters. This StartsWith call uses the current
                        // culture, while the exact test below is ordinal.
                        if (propertyCaption.StartsWith(originalProperty))
                        {
                            return true;
                        }
                        else
                        {
                            // A wildcard entry that fails the prefix test moves on to the next
                            // entry; it never falls through to the exact comparison.
                            continue;
                        }
                    }
                    // Ordinal comparison is case-sensitive and ignores culture, so
                    // "appearance.RowHeight" does not match "Appearance.RowHeight".
                    if (string.CompareOrdinal(propertyCaption, originalProperty) == 0)
                    {
                        return true;
                    }
                }
                // Reached when no entry matches, which includes the case of an empty set.
                return false;
            }

            /// <summary>
            /// Called once per visited row. It builds the root-first caption path, applies the mode
            /// rule, and then either recolors or hides the row.
            /// </summary>
            public override void Execute(BaseRow r)
            {
                // Always true, so the Debugger.IsAttached check alone decides between recoloring
                // and hiding.
                bool bShowInDebug = true;
                //get to the full name of the row
                BaseRow parentRow = r;
                // Climbing the parent chain yields captions leaf-first. Pushing them on a stack
                // lets them pop out root-first.
                Stack categoryCaptions = new Stack();
                while (parentRow != null)
                {
                    // The path is built from display captions, so entries must match the captions
                    // the grid shows rather than anything else.
                    categoryCaptions.Push(parentRow.Properties.Caption);
                    parentRow = parentRow.ParentRow;
                }
                bool first = true;
                System.Text.StringBuilder sbTemp = new System.Text.StringBuilder();
                // Joins the popped captions with dots. For example, a RowHeight row under the
                // Appearance category pushes "RowHeight" and then "Appearance", and pops back out
                // as "Appearance.RowHeight".
                while (categoryCaptions.Count > 0)
                {
                    if (first == false)
                    {
                        sbTemp.Append(".");
                    }
                    sbTemp.Append(categoryCaptions.Pop());
                    first = false;
                }



                string strPropertyName = sbTemp.ToString();
                bool bChange = false;
                // In hide mode a row is changed only when its path is found in the set.
                if ((m_bHideTheseProperties && IsPropeortyCaptionInList(strPropertyName)))
                {
                  bChange = true;
                }
                else if (!m_bHideTheseProperties)
                {
                    // In show-only mode the test is inverted: a path not found in the set is
                    // changed.
                    if (!IsPropeortyCaptionInList(strPropertyName))
                    {
                        bChange = true;
                    }
                }

                // Rows left unchanged keep whatever visibility and color they already had.
                if (bChange)
                {
                    // With a debugger attached, matched rows stay visible but are painted blue.
                    // This shows which rows the lists hit without removing them.
                    if ((bShowInDebug && Debugger.IsAttached))
                    {
                        r.Appearance.ForeColor = Color.Blue;
                    }
                    else
                    {
                        // Without a debugger the row is hidden. Nothing in this class sets Visible
                        // back to true.
                        r.Visible = false;
                    }
                }

            }
        }
    }
}
