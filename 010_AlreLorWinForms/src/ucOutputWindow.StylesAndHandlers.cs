/*
 * Sets up and feeds a read-only rich-text output pane. SetSkinStyles builds named character styles
 * from the current skin, and the load handler runs it once and registers it to run again on every
 * skin change. Text arrives either directly through AppendTextInline or through the log
 * collection, which a background task drains and hands one entry at a time to AppendTextWorker on
 * the control's UI thread. Both append paths take a (text, style) pair, where the style is a style
 * name, null, or the reserved value "html". Ribbon clicks and context-menu clicks go to
 * ExecuteCommand or RibbonButtonCheckStateChanged, SetEditMode switches the ribbon between its
 * read-only and editing layouts, and closing a modified document can prompt to save it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.WinForms
{
    public partial class ucOutputWindow : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each style is looked up by name and created only when missing, and its properties are
        /// then overwritten. This lets the method run repeatedly, on load and on every skin change,
        /// without adding duplicate styles. The style names set here are the values callers pass as
        /// the style argument to the append methods, and HTML appends look up the captured css
        /// class against them too.
        /// </summary>
        internal static void SetSkinStyles(DevExpress.XtraRichEdit.RichEditControl RichEditCtl)
        {
            // The document's default font is copied from the control's skin appearance so that
            // unstyled output uses the same face and size as the rest of the skin.
            string fontname = RichEditCtl.Appearance.Text.Font.Name;
            float? fontsize = RichEditCtl.Appearance.Text.Font.Size;

            RichEditCtl.Document.DefaultCharacterProperties.FontName = fontname;
            RichEditCtl.Document.DefaultCharacterProperties.FontSize = fontsize;

            var skinstylehelper = SkinHelpers.Instance;

            // Create & set hypertext color
            {
                string sname = "Hyperlink";
                // A null lookup result triggers creation. The new style is named before Add so
                // that later lookups by the same name, including those in the append methods, find
                // it.
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.HyperlinkTextColor;

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set field title color
            {
                string sname = "FieldTitle";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.FieldTitle;

                // Unlike the other colour styles, FieldTitle is passed through
                // GetCleanRgbSkinColor rather than GetCleanRgbColor, and it is also made bold.
                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbSkinColor(hc);

                cs.Bold = true;
            }

            // Create & set error color
            {
                string sname = "Error";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.ErrorColor;

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set critical color
            {
                string sname = "Critical";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                // Critical and Highlight are the only styles that set a background: Critical uses
                // the red skin colour behind white text.
                Color hc = SkinHelpers.Instance.RedSkinColor;
                cs.BackColor = SkinHelpers.Instance.GetCleanRgbColor(hc);

                hc = SkinHelpers.Instance.WhiteSkinColor;
                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set warning color
            {
                string sname = "Warning";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.WarningColor;

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set Question color
            {
                string sname = "Question";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.QuestionColor;

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            {
                string sname = "BlueText";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.BlueSkinColor;

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set information color
            {
                string sname = "Information";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.InformationTextColor;

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set highlight color
            {
                string sname = "Highlight";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                // Highlight does not take skin colours. It picks fixed HTML colours for the
                // background and foreground according to IsDarkTheme, and assigns them without
                // cleaning.
                Color hc = SkinHelpers.Instance.IsDarkTheme
                    ? ColorTranslator.FromHtml("#102E4E")
                    : ColorTranslator.FromHtml("#FDF6E3");
                cs.BackColor = hc;

                hc = SkinHelpers.Instance.IsDarkTheme
                    ? ColorTranslator.FromHtml("#00BFFF")
                    : ColorTranslator.FromHtml("#2AA198");
                cs.ForeColor = hc;
            }

            // Create & set Heading 1 color
            {
                string sname = "Heading 1";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                // Heading sizes are relative to the style at index 0, so with a base of 10 points
                // Heading 1 becomes 14 and Heading 2 becomes 12. Because FontSize is nullable, a
                // null base size makes the lifted sum null. Heading 1 also assigns the blue skin
                // colour directly, without GetCleanRgbColor.
                cs.FontSize = RichEditCtl.Document.CharacterStyles[0].FontSize + 4;

                Color hc = SkinHelpers.Instance.BlueSkinColor;
                cs.ForeColor = hc;

                cs.Bold = true;
            }

            // Create & set Heading 2 color
            {
                string sname = "Heading 2";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                cs.FontSize = RichEditCtl.Document.CharacterStyles[0].FontSize + 2;

                cs.Bold = true;
            }

            // Create & set Heading 3 color
            {
                string sname = "Heading 3";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                // Heading 3 keeps the base size and only adds bold and italic.
                cs.Bold = true;
                cs.Italic = true;
            }

            // Create & set disabled color
            {
                string sname = "Disabled";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.DisabledTextColor;

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set disabled color
            {
                string sname = "Disabled";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.DisabledTextColor;

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set Red color
            {
                string sname = "Red";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                // The named colour styles from Red to Purple each pass their base colour through
                // AdjustSkinColor with 50 before cleaning it. Purple starts from the fixed
                // Color.Purple rather than a skin colour.
                Color hc = SkinHelpers.Instance.AdjustSkinColor(SkinHelpers.Instance.RedSkinColor, 50);

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set Blue color
            {
                string sname = "Blue";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.AdjustSkinColor(SkinHelpers.Instance.BlueSkinColor, 50);

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set Green color
            {
                string sname = "Green";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.AdjustSkinColor(SkinHelpers.Instance.GreenSkinColor, 50);

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set Gray color
            {
                string sname = "Gray";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.AdjustSkinColor(SkinHelpers.Instance.GraySkinColor, 50);

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set Pink color
            {
                string sname = "Pink";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.AdjustSkinColor(SkinHelpers.Instance.PinkSkinColor, 50);

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }

            // Create & set Purple
            {
                string sname = "Purple";
                CharacterStyle cs = RichEditCtl.Document.CharacterStyles[sname];
                if (cs == null)
                {
                    cs = RichEditCtl.Document.CharacterStyles.CreateNew();
                    cs.Name = sname;
                    RichEditCtl.Document.CharacterStyles.Add(cs);
                }

                Color hc = SkinHelpers.Instance.AdjustSkinColor(Color.Purple, 50);

                cs.ForeColor = SkinHelpers.Instance.GetCleanRgbColor(hc);
            }
        }

        internal void TestDebugStyles()
        {
        }

        /// <summary>
        /// Appends one entry taken from the log collection. Item1 is the text and Item2 is the
        /// style selector. The drain task in the load handler passes each entry through
        /// ExtensionsUI.UIThread so that the control is touched from its own thread.
        /// </summary>
        void AppendTextWorker(Tuple<string, string> s)
        {
            // The flag is set only after BeginUpdate returns, so the finally block calls EndUpdate
            // only when a matching BeginUpdate happened.
            bool updateBegun = false;
            try
            {
                RichEditCtl.BeginUpdate();
                updateBegun = true;

                DevExpress.XtraRichEdit.API.Native.DocumentRange r;

                // "html" is a reserved selector: the text is parsed as HTML and keeps its own
                // formatting. Any other selector, including null, appends the text literally.
                if (s.Item2 == "html")
                {
                    r = RichEditCtl.Document.AppendHtmlText(s.Item1, DevExpress.XtraRichEdit.API.Native.InsertOptions.KeepSourceFormatting);
                }
                else
                {
                    r = RichEditCtl.Document.AppendText(s.Item1);
                }

                DevExpress.XtraRichEdit.API.Native.CharacterStyle cs = null;
                if (s.Item2 != null)
                {
                    if (s.Item2 == "html")
                    {
                        // In HTML mode the style name comes from the "cssclass" group of the first
                        // regex match in the raw HTML. An empty or absent group leaves cs null.
                        Match match = m_cssClassExtractRegEx.Match(s.Item1);
                        if (match != null)
                        {
                            if (!string.IsNullOrEmpty(match.Groups["cssclass"].Value))
                            {
                                cs = RichEditCtl.Document.CharacterStyles[match.Groups["cssclass"].Value];
                            }
                        }
                    }
                    else
                    {
                        // If the selector names a style that the document does not have, the
                        // lookup gives null and the text keeps the default formatting.
                        cs = RichEditCtl.Document.CharacterStyles[s.Item2];
                    }

                }

                // The two modes differ only when no style was found. Plain text is left as it is,
                // but an HTML range is recoloured to WindowTextColor. For example, an HTML entry
                // whose class resolves to "Error" gets the Error style, while one with no class
                // gets the window text colour.
                if (s.Item2 != "html")
                {
                    if (cs != null)
                    {
                        // Property changes on the returned object are applied to range r when
                        // EndUpdateCharacters receives it, so each Begin call is paired with an
                        // End call.
                        CharacterProperties cp = RichEditCtl.Document.BeginUpdateCharacters(r);
                        cp.Style = cs;
                        RichEditCtl.Document.EndUpdateCharacters(cp);
                    }
                }
                else
                {
                    if (cs != null)
                    {
                        CharacterProperties cp = RichEditCtl.Document.BeginUpdateCharacters(r);
                        cp.Style = cs;
                        RichEditCtl.Document.EndUpdateCharacters(cp);
                    }
                    else
                    {
                        CharacterProperties cp = RichEditCtl.Document.BeginUpdateCharacters(r);
                        cp.ForeColor = SkinHelpers.Instance.WindowTextColor;
                        RichEditCtl.Document.EndUpdateCharacters(cp);
                    }
                }

                // Scrolls to the caret after every append so that the newest output stays in view.
                RichEditCtl.ScrollToCaret();
            }
            catch (Exception ex)
            {
                // Any failure is swallowed and only reported while a debugger is attached. One bad
                // entry therefore does not escape into the drain task or stop later entries.
                if (Debugger.IsAttached) { GlobalProperties.ExceptionHandler.HandleDebugException(ex); }
            }
            finally
            {
                if (updateBegun) { RichEditCtl.EndUpdate(); }
            }
        }

        /// <summary>
        /// Switches the control between its editing and read-only layouts. Editing shows the pages,
        /// keeps their headers out of the form caption, and starts with the ribbon minimized.
        /// Read-only hides the pages, shows the headers in the caption, and keeps the ribbon
        /// expanded and unminimizable.
        /// </summary>
        protected void SetEditMode(bool bEditMode)
        {
            if (bEditMode == true)
            {
                RichEditCtl.ReadOnly = false;
                // The loop starts at index 1, so the page at index 0 is never touched, and any
                // page named "Document" is skipped as well. With four pages, only indices 1 to 3
                // change.
                int num = RibbonControl1.Pages.Count - 1;
                int i = 1;
                while (i <= num)
                {
                    if (RibbonControl1.Pages[i].Name != "Document")
                        RibbonControl1.Pages[i].Visible = true;
                    i += 1;
                }
                RibbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;

                RibbonControl1.AllowMinimizeRibbon = true;
                RibbonControl1.Minimized = true;
            }
            else
            {
                RichEditCtl.ReadOnly = true;
                int num = RibbonControl1.Pages.Count - 1;
                int i = 1;
                while (i <= num)
                {
                    if (RibbonControl1.Pages[i].Name != "Document")
                        RibbonControl1.Pages[i].Visible = false;
                    i += 1;
                }

                RibbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;

                RibbonControl1.AllowMinimizeRibbon = false;
                RibbonControl1.Minimized = false;
            }
        }

        /// <summary>
        /// Replaces the current selection range with the given text. This method does not check
        /// ReadOnly itself.
        /// </summary>
        public void InsertText(string text)
        {
            RichEditCtl.Document.Replace(RichEditCtl.Document.Selection, text);
        }

        /// <summary>
        /// Applies the same style rules as AppendTextWorker, but immediately on the caller's
        /// thread, without BeginUpdate and without a catch. The caller must therefore be on the
        /// control's UI thread, and any exception reaches the caller.
        /// </summary>
        public void AppendTextInline(string text, string style = null)
        {
            DevExpress.XtraRichEdit.API.Native.DocumentRange r;

            if (style == "html")
            {
                r = RichEditCtl.Document.AppendHtmlText(text, DevExpress.XtraRichEdit.API.Native.InsertOptions.KeepSourceFormatting);
            }
            else
            {
                r = RichEditCtl.Document.AppendText(text);
            }

            DevExpress.XtraRichEdit.API.Native.CharacterStyle cs = null;
            if (style != null)
            {
                if (style == "html")
                {
                    Match match = m_cssClassExtractRegEx.Match(text);
                    if (match != null)
                    {
                        if (!string.IsNullOrEmpty(match.Groups["cssclass"].Value))
                        {
                            cs = RichEditCtl.Document.CharacterStyles[match.Groups["cssclass"].Value];
                        }
                    }
                }
                else
                {
                    cs = RichEditCtl.Document.CharacterStyles[style];
                }
            }

            if (style != "html")
            {
                if (cs != null)
                {
                    CharacterProperties cp = RichEditCtl.Document.BeginUpdateCharacters(r);
                    cp.Style = cs;
                    RichEditCtl.Document.EndUpdateCharacters(cp);
                }
            }
            else
            {
                if (cs != null)
                {
                    CharacterProperties cp = RichEditCtl.Document.BeginUpdateCharacters(r);
                    cp.Style = cs;
                    RichEditCtl.Document.EndUpdateCharacters(cp);
                }
                else
                {
                    CharacterProperties cp = RichEditCtl.Document.BeginUpdateCharacters(r);
                    cp.ForeColor = SkinHelpers.Instance.WindowTextColor;
                    RichEditCtl.Document.EndUpdateCharacters(cp);
                }
            }

            RichEditCtl.ScrollToCaret();
        }

        /// <summary>
        /// Setup order matters here. The control is configured first, the ribbon must exist before
        /// SetEditMode iterates its pages, styles must exist before any text is appended, and the
        /// loaded flag is set last so that the drain task waits for all of this.
        /// </summary>
        void ucOutputWindow_Load(object sender, EventArgs e)
        {
            DevExpress.XtraRichEdit.RichEditControl richEditControl1 = RichEditCtl;

            richEditControl1.ReadOnly = true;

            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).Behavior.FontSource = DevExpress.XtraRichEdit.RichEditBaseValueSource.Document;
            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).CopyPaste.InsertOptions = DevExpress.XtraRichEdit.API.Native.InsertOptions.KeepSourceFormatting;
            (richEditControl1.Views.SimpleView as DevExpress.XtraRichEdit.RichEditView).AdjustColorsToSkins = true;

            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).Export.Html.EmbedImages = true;
            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).Layout.SimpleView.AllowTablesToExtendIntoMargins = false;
            // Word wrap is off, so long output lines stay on one line.
            richEditControl1.Views.SimpleView.WordWrap = false;
            (richEditControl1.Views.SimpleView as DevExpress.XtraRichEdit.RichEditView).AllowDisplayLineNumbers = false;

            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).Export.Html.CssPropertiesExportType = DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType.Style;
            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).Export.Html.DefaultCharacterPropertiesExportToCss = true;

            richEditControl1.ReadOnly = true;

            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).DocumentCapabilities.Comments = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).DocumentCapabilities.Bookmarks = DevExpress.XtraRichEdit.DocumentCapability.Disabled;

            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.OpenXml;
            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Hidden;

            (richEditControl1.Options as DevExpress.XtraRichEdit.RichEditControlOptionsBase).Hyperlinks.ModifierKeys = Keys.None;

            // The creator property is set only at run time. If AppContext is null, the
            // application-name part of the string is empty.
            if (!this.DesignMode)
            {
                richEditControl1.Document.DocumentProperties.Creator = GlobalProperties.AppContext?.ApplicationName + " - Example Vendor Software (www.vendor.example)";
            }

            // The local alias is cleared here. The code and lambdas that follow use the
            // RichEditCtl member directly.
            richEditControl1 = null;

            // Register set skin function
            SkinHelpers.Instance.RegisterOnSkinChangeAction(() =>
            {
                // Rebuilds the styles after every skin change. Exceptions are passed to the debug
                // handler so that a styling failure does not propagate out of the skin change
                // callback.
                try
                {
                    ucOutputWindow.SetSkinStyles(RichEditCtl);
                    TestDebugStyles();
                }
                catch (Exception ex)
                {
                    GlobalProperties.ExceptionHandler.HandleDebugException(ex);
                }
            });

            CreateRibbon();

            ucOutputWindow.SetSkinStyles(RichEditCtl);

            // ReadOnly was set to true just above, so this call passes false and applies the
            // read-only layout.
            SetEditMode(!RichEditCtl.ReadOnly);

            // The loop runs until the log collection reports completion. Entries are consumed in
            // the order Take returns them, and each one is handed to the UI thread separately.
            Task.Factory.StartNew(() =>
            {
                while (!log.IsCompleted)
                {
                    // Until the load handler sets the flag at its end, the task polls every 500
                    // ms, and anything queued earlier stays queued until styles and the ribbon
                    // exist.
                    if (!m_bFormCompleatelyLoaded)
                    {
                        Thread.Sleep(500);
                        continue;
                    }

                    Tuple<string, string> s = null;

                    try
                    {
                        s = log.Take();
                    }
                    catch (Exception ex)
                    {
                        // IOE means that Take() was called on a completed collection.
                        // Some other thread can call CompleteAdding after we pass the
                        // IsCompleted check but before we call Take. 
                        // We can simply catch the exception since the loop is completed.
                    }

                    // s remains null when Take threw, and in that case nothing is appended for
                    // this pass.
                    if (s != null)
                    {
                        ExtensionsUI.UIThread(RichEditCtl, () =>
                        {
                            AppendTextWorker(s);
                        });
                    }
                }
            });

            TestDebugStyles();

            // Setting the flag is the last step, which releases the drain task started above.
            m_bFormCompleatelyLoaded = true;
        }

        /// <summary>
        /// The command is the item's Tag text when that text is non-empty, otherwise the item's
        /// caption. For example, a null Tag with the caption "Copy" gives "Copy". Check items
        /// report their new Checked state, buttons run the command, and other item types are
        /// ignored.
        /// </summary>
        private void RibbonControl1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string cmd = string.IsNullOrEmpty(e.Item.Tag?.ToString()) ? e.Item.Caption : e.Item.Tag.ToString();
                if (e.Item is DevExpress.XtraBars.BarCheckItem)
                {
                    var i = (DevExpress.XtraBars.BarCheckItem)e.Item;
                    RibbonButtonCheckStateChanged(cmd, i.Checked);
                }
                else if (e.Item is DevExpress.XtraBars.BarButtonItem)
                {
                    ExecuteCommand(cmd);
                }
            }
            catch (Exception ex)
            {
                GlobalProperties.ExceptionHandler.HandleAppException(ex);
            }
        }

        /// <summary>
        /// The sender is either a menu item, whose caption becomes the command, or a command
        /// string. Any other sender type makes the cast throw. The context menu is closed before
        /// the command is dispatched.
        /// </summary>
        protected virtual async void OnContextMenuClick(object sender, EventArgs e)
        {
            CloseContextMenu();

            string command = sender is DevExpress.Utils.Menu.DXMenuItem menuItem ? menuItem.Caption : (string)sender;
            switch (command)
            {
                case "Select All":
                    {
                        // "Select All" is handled locally and acts only when the active control is
                        // a RichEditControl. In any other case it does nothing.
                        switch (ActiveControl)
                        {
                            case RichEditControl _:
                                {
                                    ((RichEditControl)ActiveControl).SelectAll();
                                    break;
                                }
                        }
                        break;
                    }
                default:
                    {
                        ExecuteCommand(command);
                        break;
                    }
            }
        }

        void RichEditControl1_HyperlinkClick(object sender, DevExpress.XtraRichEdit.HyperlinkClickEventArgs e)
        {
            try
            {
                // Marking the event handled stops the control's own link handling, so every
                // navigation goes through HandleHyperLink. Together with ModifierKeys set to None
                // at load, a plain click is enough to trigger it.
                e.Handled = true;

                HelpersUI.HandleHyperLink(e.Hyperlink.NavigateUri);
            }
            catch (Exception ex)
            {
                AlreLor.CommonServiceProviders.ExceptionHandler.HandleAppException(ex);
            }
        }

        /// <summary>
        /// Replaces the control's default popup with the ribbon's items plus "Select All". "Paste
        /// Special" and "Quick Styles" are then removed if the import brought them in, and each
        /// lookup gives null when the item is absent.
        /// </summary>
        void RichEditControl1_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            {
                e.Menu.Items.Clear();
            }

            {
                ContextMenuHelpers.ImportMenuItemsFromRibbonControl(e.Menu, RibbonControl1);
            }

            {
                // This item is wired back to OnContextMenuClick, which recognises its caption and
                // selects the text of the active editor.
                DevExpress.Utils.Menu.DXMenuItem i = new DevExpress.Utils.Menu.DXMenuItem("Select All", OnContextMenuClick);
                e.Menu.Items.Add(i);
            }

            {
                DevExpress.Utils.Menu.DXMenuItem i = e.Menu.Items["Paste Special"];
                if (i != null)
                {
                    e.Menu.Items.Remove(i);
                }
            }

            {
                DevExpress.Utils.Menu.DXMenuItem i = e.Menu.Items["Quick Styles"];
                if (i != null)
                {
                    e.Menu.Items.Remove(i);
                }
            }
        }

        void richEditControl_DocumentClosing(object sender, CancelEventArgs e)
        {
            {
                // The save prompt appears only when prompting is enabled and the document has
                // unsaved changes. Yes saves and lets the close proceed, No closes without saving,
                // and Cancel keeps the document open through e.Cancel.
                if (AskToSaveDocumentOnClose && RichEditCtl.Modified)
                {
                    string fileName = RichEditCtl.Options.DocumentSaveOptions.CurrentFileName;
                    // The question names the current file when one is set, and uses a generic
                    // wording otherwise.
                    string q = !string.IsNullOrEmpty(fileName)
                        ? string.Format("Do you want to save the changes you made for '{0}'?", fileName)
                        : "Do you want to save the changes?";

                    var ret = GlobalProperties.MessageBoxes.ShowConfirmYesNoCancel(q, "");
                    if (ret == AlreLor.Services.UI.DialogResultEx.Yes)
                    {
                        RichEditCtl.SaveDocument();
                    }

                    // Cancel closing the document if the user clicks Cancel
                    e.Cancel = ret == AlreLor.Services.UI.DialogResultEx.Cancel;
                }
            }
        }
    }
}
