using System;
using DevExpress.Utils.About;
using DevExpress.Utils.Design;
using AlreLor.WinForms;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraRichEdit;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.XtraRichEdit.Export.Html;
using DevExpress.XtraRichEdit.API.Native;
using AlreLor.Services;
using AlreLor.Extensions;
using AlreLor.Utilities;

namespace AlreLor.WinForms
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ucPreviewView : ucOutputWindow
    {
        public ucPreviewView() : base()
        {
            Load += ucGridDataPreview_Load;
            m_cachedSelection = new int[0];
            InitializeComponent();
        }

        private int[] m_cachedSelection;

        public void SetPreviewContent(object content)
        {
            // Only measure what we see
            var visible = Visible ? new bool?(true) : Parent?.Visible;
            visible = visible.HasValue ? new bool?(!visible.GetValueOrDefault()) : visible;
            if (!visible.GetValueOrDefault())
                {
                    if ((content is GridView))
                    {
                        PreviewSelectedGridViewRowsInternal((GridView)content);
                    }
                else
                {
                    AppendHtmlLine(content.ToString());
                }
}
        }

        private void ucGridDataPreview_Load(object sender, EventArgs e)
        {
            RichEditCtl.Views.SimpleView.WordWrap = true;
            EnableSyntaxHyghlighter = false; // These rows do not contain languages
        }

        protected override void ExecuteCommand(string command)
        {
            GlobalExcStackReportingException.GlobalExceptionStackService?.Exceptions.Clear();
            command = StringExtensions.RemoveSpecialCharactersAndSpaces(command).ToLower();
            if ((command ?? "") == "properties")
            {
                GlobalProperties.AppForms.PropertiesObject = RichEditCtl;
            }
            else
            {
                base.ExecuteCommand(command);
            }
        }

        private void PreviewSelectedGridViewRowsInternal(GridView gridview)
        {
            try
            {
                ExtensionsUI.UIThread(RichEditCtl, () => RichEditCtl.BeginUpdate());
                if (gridview.SelectedRowsCount <= 0)
                {
                    return;
                }

                int[] selectedrows = gridview.GetSelectedRows();
                IEnumerable<int> rowhandlestoShow;
                if (m_cachedSelection is null)
                {
                    rowhandlestoShow = selectedrows; // All
                }
                else
                {
                    bool? shortcutIdenticalCachedSelection = selectedrows.Length == m_cachedSelection?.Length;
                    bool? identicalCachedSelection;
                    identicalCachedSelection = shortcutIdenticalCachedSelection;
                    shortcutIdenticalCachedSelection = identicalCachedSelection.HasValue && !identicalCachedSelection.GetValueOrDefault() ? new bool?(false) : ((selectedrows.Intersect(m_cachedSelection).Count()) == selectedrows.Length ? identicalCachedSelection : new bool?(false));
                    if (shortcutIdenticalCachedSelection == new bool?(true))
                    {
                        return;
                    }
                    else if (!m_cachedSelection.Except(selectedrows).Any())
                    {
                        // Scrolling down, the rows that are maybe are below the cachedSelection
                        rowhandlestoShow = selectedrows.Except(m_cachedSelection).Take(15).ToArray();
                    }
                    else
                    {
                        // Scrolling up
                        ClearText();
                        m_cachedSelection = new int[0];
                        rowhandlestoShow = selectedrows.Take(15).ToArray(); // Don't allow too much !
                    }
                }

                m_cachedSelection = (m_cachedSelection ?? new int[0]).Union(rowhandlestoShow).ToArray();

                int previewedCount = 0;
                foreach (int rowHandle in rowhandlestoShow)
                {
                    AppendHtmlLine(PreviewWindowHelpers.DumpGridViewRowToHTML(gridview, rowHandle));
                    previewedCount += 1;
                }

                if (previewedCount >= 15)
                {
                    AppendDebugLine("Max. 15 records can be previewed in one selection (you can add more later)");
                }
            }
            catch (Exception exc)
            {
                if (Debugger.IsAttached)
                    GlobalProperties.ExceptionHandler.HandleDebugException(exc);
            }
            finally
            {
                ExtensionsUI.UIThread(RichEditCtl, () => RichEditCtl.EndUpdate());
                RichEditCtl.UseWaitCursor = false;
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            var withBlock = RichEditCtl;
            withBlock.ReadOnly = true;
            withBlock.Options.Behavior.FontSource = RichEditBaseValueSource.Control;
            withBlock.Options.CopyPaste.InsertOptions = InsertOptions.KeepTextOnly;
            withBlock.Views.SimpleView.AdjustColorsToSkins = true;
            withBlock.Options.Export.Html.EmbedImages = true;
            withBlock.Options.Layout.SimpleView.AllowTablesToExtendIntoMargins = false;
            withBlock.Views.SimpleView.WordWrap = true;
            withBlock.Views.SimpleView.AllowDisplayLineNumbers = false;
            withBlock.Options.Export.Html.CssPropertiesExportType = CssPropertiesExportType.Style;
            withBlock.Options.Export.Html.DefaultCharacterPropertiesExportToCss = true;
            withBlock.Options.Hyperlinks.ModifierKeys = Keys.None;
            AutoScaleDimensions = new SizeF(6f, 13f);
            Name = "ucGridDataPreview";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
