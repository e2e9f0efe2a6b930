/*
 * Hosts a rich-text output pane that gathers styled log text and lets the user copy, clear,
 * search, print, save, share or mail its content from a ribbon. Writers call the Append family,
 * which only queue (text, style) pairs on the shared log collection. Ribbon clicks arrive as
 * caption strings that ExecuteCommand and RibbonButtonCheckStateChanged normalize and dispatch.
 * Saving, sharing, mailing and notes draw on GetDocumentSelection, so the selection-only ribbon
 * check decides whether the selection or the whole document is written. PDF export takes the whole
 * control instead. Trial status from the application context gates saving, mailing and copying.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.Services;
using System.Diagnostics;
using AlreLor.Extensions;
using AlreLor.Services;

namespace AlreLor.WinForms
{
    public partial class ucOutputWindow
    {
        /// <summary>
        /// Extensions the share wizard offers, one export delegate each; PDF is added separately
        /// because it goes through the control's own PDF export rather than SaveDocument.
        /// </summary>
        public static string[] SupportedRichEditExportFormats = { "html", "rtf", "txt", "mht" };

        public ucOutputWindow()
        {
            // Defaults and the log collection are set before InitializeComponent, so they already
            // exist when designer-created parts come up.
            Load += ucOutputWindow_Load;
            DefaultSaveAsExtension = "*.html";
            DefaultSaveAsFileName = null;
            DefaultSaveAsFilterIndex = 0;
            // Thread-safe queue of (text, style) pairs filled by AppendLog; entries keep the order
            // in which they were added.
            log = new System.Collections.Concurrent.BlockingCollection<Tuple<string, string>>();
            AskToSaveDocumentOnClose =false;
            AllowCopyInTrial = false;
            // Captures a class attribute value quoted with single or double quotes, for example
            // class = "warn" yields cssclass "warn"; only word characters match, so a value such
            // as "a-b" or one listing several classes does not match.
            m_cssClassExtractRegEx = new System.Text.RegularExpressions.Regex("class\\s*=\\s*(?:\\'|\\\")(?<cssclass>\\w+)(?:\\'|\\\")"
                ,System.Text.RegularExpressions.RegexOptions.Compiled
                | System.Text.RegularExpressions.RegexOptions.Multiline 
                |System.Text.RegularExpressions.RegexOptions.IgnoreCase
                | System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace
                |System.Text.RegularExpressions.RegexOptions.CultureInvariant
                
                );
            m_bFormCompleatelyLoaded = false;

            //This call is required by the designer.
            InitializeComponent();
        }

        #region Properties

        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon
        {
            get { return RibbonControl1; }
        }

        /// <summary>
        /// The Synchronized attribute makes each setter lock on the instance while it assigns, so
        /// two setters on the same control cannot run at once; the getters take no lock.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.HeaderFooterRibbonPageGroup HeaderFooterRibbonPageGroup1
        {
            get { return _HeaderFooterRibbonPageGroup1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _HeaderFooterRibbonPageGroup1 = value; }
        }
        internal virtual DevExpress.XtraRichEdit.UI.HeaderFooterToolsDesignCloseRibbonPageGroup HeaderFooterToolsDesignCloseRibbonPageGroup1
        {
            get { return _HeaderFooterToolsDesignCloseRibbonPageGroup1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _HeaderFooterToolsDesignCloseRibbonPageGroup1 = value; }
        }
        internal virtual DevExpress.XtraRichEdit.UI.HeaderFooterToolsDesignOptionsRibbonPageGroup HeaderFooterToolsDesignOptionsRibbonPageGroup1
        {
            get { return _HeaderFooterToolsDesignOptionsRibbonPageGroup1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _HeaderFooterToolsDesignOptionsRibbonPageGroup1 = value; }
        }
        internal virtual DevExpress.XtraRichEdit.UI.HeaderFooterToolsDesignNavigationRibbonPageGroup HeaderFooterToolsDesignNavigationRibbonPageGroup1
        {
            get { return _HeaderFooterToolsDesignNavigationRibbonPageGroup1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _HeaderFooterToolsDesignNavigationRibbonPageGroup1 = value; }
        }
        internal virtual DevExpress.XtraRichEdit.UI.HeaderFooterToolsDesignRibbonPage HeaderFooterToolsDesignRibbonPage1
        {
            get { return _HeaderFooterToolsDesignRibbonPage1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _HeaderFooterToolsDesignRibbonPage1 = value; }
        }
        internal virtual DevExpress.XtraRichEdit.UI.CaptionsRibbonPageGroup CaptionsRibbonPageGroup1
        {
            get { return _CaptionsRibbonPageGroup1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _CaptionsRibbonPageGroup1 = value; }
        }
        internal virtual DevExpress.XtraRichEdit.UI.TableOfContentsRibbonPageGroup TableOfContentsRibbonPageGroup1
        {
            get { return _TableOfContentsRibbonPageGroup1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TableOfContentsRibbonPageGroup1 = value; }
        }
        internal virtual DevExpress.XtraRichEdit.UI.ReferencesRibbonPage ReferencesRibbonPage1
        {
            get { return _ReferencesRibbonPage1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _ReferencesRibbonPage1 = value; }
        }
        internal virtual DevExpress.XtraRichEdit.UI.MailMergeRibbonPageGroup MailMergeRibbonPageGroup1
        {
            get { return _MailMergeRibbonPageGroup1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _MailMergeRibbonPageGroup1 = value; }
        }
        internal virtual DevExpress.XtraRichEdit.UI.MailingsRibbonPage MailingsRibbonPage1
        {
            get { return _MailingsRibbonPage1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _MailingsRibbonPage1 = value; }
        }

        /// <summary>
        /// Text reads and writes the rich edit control directly, so setting it replaces the
        /// document text and bypasses the log queue.
        /// </summary>
        public override string Text
        {
            get
            {
                return RichEditCtl.Text;
            }
            set
            {
                RichEditCtl.Text = value;
            }
        }
        public bool ReadOnly
        {
            get { return RichEditCtl.ReadOnly; }
            // Passes the inverse to SetEditMode so that read-only true means edit mode false,
            // keeping the two in step whichever side changes.
            set {
                RichEditCtl.ReadOnly = value;
                SetEditMode(!value);
            }
        }
        bool chkSelectionOnly
        {
            // Reads the ribbon check state on every access rather than caching it, so toggling the
            // check affects the very next save, share or mail.
            get { return RibbonMenuHelpers.IsRibbonItemChecked(RibbonControl1, chkOnlySelectionCaption); }
        }
        public string HtmlText
        {
            get { return RichEditCtl.HtmlText; }
        }

        public bool EnableSyntaxHyghlighter
        {
            set
            {
                return;
            }
        }
        public bool AskToSaveDocumentOnClose
        {
            get { return _AskToSaveDocumentOnClose; }
            set { _AskToSaveDocumentOnClose = value; }
        }

        #endregion

        #region save stuff ==================================

        public void SaveAs(string fname="")
        {
            // An empty or null name means the user picks a file; a name passed in skips the dialog
            // and goes straight to the trial check below.
            if (string.IsNullOrEmpty(fname))
            {
                var saveFilters = "Word RTF file (*.rtf)|*.rtf|"
                + "HTML File (*.html)|*.html|"
                + "Text File (*.txt)|*.txt|"
                + "MS Word Open XML document (*.docx)|*.docx|"
                + "Word document (*.doc)|*.doc|"
                + "Open Office Text document(*.odt)|*.odt|"
                + "Portable Document Format (*.pdf)|*.pdf|"
                + "MHT File (*.mht)|*.mht|"
                + "All files (*.*)|*.*";
                // The default name is computed once and then kept, so later dialogs start from the
                // last chosen name rather than a fresh one.
                if (string.IsNullOrEmpty(DefaultSaveAsFileName))
                {
                    DefaultSaveAsFileName = GetDefaultSaveAsFileName();
                }
                string chosenFile = ServiceProviders.Instance.GetProvider<AlreLor.Services.UI.ICommonFileDialogs>().ShowSaveFile(DefaultSaveAsFileName, saveFilters);
                // A cancelled dialog (null) or an expired trial ends the call without saving; a
                // null Extensions object counts as not expired.
                if (chosenFile != null && GlobalProperties.AppContext.Extensions?.IsTrialExpired != true  )
                {
                    // Only the file name part is kept, for example C:\out\report.rtf leaves
                    // report.rtf as the next default.
                    DefaultSaveAsFileName = System.IO.Path.GetFileName(chosenFile);
                    fname = chosenFile;

                }
                else
                {
                    return;
                }
            }
            // Checked again because a caller-supplied name skips the dialog branch; the saved file
            // is reported only after Save returns without throwing.
            if (GlobalProperties.AppContext.Extensions?.IsTrialExpired != true)
            {
                Save(fname);
                ServiceProviders.Instance.GetProvider<AlreLor.Services.Logging.IReportFileSaved>().ReportFileSaved(fname);
            }
        }


        public  void AddToNotes()
        {
            // Passes the selection or the whole document depending on the selection-only check.
            GlobalProperties.AppForms.AddToNotes(this.GetDocumentSelection());
        }

        public void Save(string fname)
        {
            var doc = RichEditCtl;
            // Title and creator are written on the control's document before saving, so they are
            // set even when only the selection is exported.
            doc.Document.DocumentProperties.Title = System.IO.Path.GetFileNameWithoutExtension(fname) + " - created using "+  GlobalProperties.AppContext.ApplicationName +" from www.northwind.example";
            doc.Document.DocumentProperties.Creator = GlobalProperties.AppContext.ApplicationName+ " - Northwind Software (www.northwind.example)";


            // The match ignores case, so Out.PDF also takes this branch; the PDF path exports the
            // whole control and ignores the selection-only check.
            if (fname.ToUpper().EndsWith(".PDF"))
            {
                RichEditCtl.ExportToPdf(fname);
                return;
            }
            
            var docCurrent = this.GetDocumentSelection();
            
            // Any other extension goes through SaveDocument with a format derived from the file
            // name, for example .rtf or .docx.
            docCurrent.SaveDocument(fname, this.GetRichEditDocumentFormatFromFileName(fname));

        }
        #endregion
        protected virtual void RibbonButtonCheckStateChanged(string command, bool bChecked)
        {
            // Normalized and lowercased so the switch labels match; unknown commands are ignored
            // without error.
            command = (command).RemoveSpecialCharactersAndSpaces().ToLower();
            switch (command)
            {
                case "wordwrap":
                    RichEditCtl.Views.SimpleView.WordWrap = bChecked;
                    break;
                case "editmode":
                    // Goes through the ReadOnly property so the control and edit mode are updated
                    // together.
                    ReadOnly = !bChecked;
                    break;

            }


        }

        void OpenShareDialogBox()
        {
            string SaveAsFileName = GetDefaultSaveAsFileName();
            List<frmFileSharingWizard.FileExportDelegate> list = new List<frmFileSharingWizard.FileExportDelegate>();
            
            // Builds one delegate per supported format, all pointing at temp-folder files named
            // after the default save name, for example name.html and name.rtf, giving five entries
            // with the PDF one below.
            foreach (string currentExportSupportedExtension in SupportedRichEditExportFormats)
            {
                
                list.Add(new frmFileSharingWizard.FileExportDelegate()
                {
                    FilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), SaveAsFileName + "." + currentExportSupportedExtension),
                    ExportDelegate = (string f) =>
                    {
                        // The selection is read when the wizard runs the delegate, not when the
                        // list is built, so the check state at export time decides what is
                        // written.
                        GetDocumentSelection().SaveDocument(f, this.GetRichEditDocumentFormatFromFileName(f));
                    }
                });
            }


                    
            list.Add(new frmFileSharingWizard.FileExportDelegate()
            {
                FilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), SaveAsFileName + "." + "pdf"),
                ExportDelegate = (string f) =>
                {
                    RichEditCtl.ExportToPdf(f);
                }
            });

            CommonUiDialogs.ShowFileSharingWizard(list, true);

        }


        void OpenSendMailDialogBox()
        {
            // Mailing is skipped when the trial has expired; a null Extensions object lets it
            // proceed.
            if (GlobalProperties.AppContext.Extensions?.IsTrialExpired != true)
            {
                
                string SaveAsFileName = this.GetDefaultSaveAsFileName();
                var tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), SaveAsFileName + ".html");
                var documentToSave = RichEditCtl.Document;
                documentToSave = GetDocumentSelection();
                // The content is first written as HTML to the temp folder, then the file path, a
                // caption of "Sending: " plus the name, and the plain text of the same
                // selection-or-document go to the mail dialog.
                documentToSave.SaveDocument(tempFileName, this.GetRichEditDocumentFormatFromFileName(tempFileName));
                const bool callSync = true;
                CommonUiDialogs.ShowEmailClient(tempFileName, "Sending: " + SaveAsFileName, documentToSave.Text, callSync);
            }
        }

        public  AlreLor.WinForms.Services.DevexpressOutputWindowConrolLogger CreateLoggerService()
        {
            // Each call returns a new logger bound to this control.
            return new AlreLor.WinForms.Services.DevexpressOutputWindowConrolLogger(this);
            
        }


        protected DevExpress.XtraRichEdit.API.Native.Document GetDocumentSelection()
        {
            // When the check is set, the overload taking the document builds the selection-based
            // document; otherwise the live document is returned as is.
            return chkSelectionOnly ? GetDocumentSelection(RichEditCtl.Document) : RichEditCtl.Document;
        }

        protected virtual string GetDefaultSaveAsFileName()
        {
            // The name combines the application code name, the word out and a date stamp, for
            // example Code out followed by the formatted date.
            return GlobalProperties.AppContext.ApplicationCodeName + " out " + DateTime.Today.ToString("yyyyMMddhhmm");
        }
        public bool AllowCopyInTrial
        {
            get
            {
                return _AllowCopyInTrial;
            }
            set
            {
                _AllowCopyInTrial = value;
            }
        }
        protected virtual void ExecuteCommand(string command)
        {
            // Pending global exception entries are cleared before any command runs; the
            // null-conditional skips this when no service is registered.
            GlobalExcStackReportingException.GlobalExceptionStackService ?.Exceptions.Clear();
            
            command = (command).RemoveSpecialCharactersAndSpaces().ToLower();
            
            switch (command)
            {
                case "copy":
                    //copy disabled during trial if AllowCopyInTrial = false;
                    if (AllowCopyInTrial ||GlobalProperties.AppContext.Extensions?.IsTrialExpired == false)
                    {
                        RichEditCtl.Copy();
                    }
                    break;
                case "selectall":
                    RichEditCtl.SelectAll();
                    break;
                case "clear":
                    // Clearing discards the whole document, so the user must confirm first;
                    // declining leaves the content untouched.
                    bool confirm = GlobalProperties.MessageBoxes.ShowConfirm("Are you sure you want to clear entire content?");
                    if (confirm)
                    {
                        ClearText();
                    }
                    break;
                case "undo":
                    RichEditCtl.Undo();
                    break;
                case "saveas":
                    SaveAs();
                    break;
                case "addtonotes":
                    AddToNotes();
                    break;
                case "find":
                    RichEditCtl.ShowSearchForm();
                    break;
                case "printprev":
                    RichEditCtl.ShowPrintPreview();
                    break;
                case "share":
                    OpenShareDialogBox();
                    break;
                case "sendmail":
                    OpenSendMailDialogBox();
                    break;


                case "properties":
                    // Hands the ribbon itself to the application's properties object rather than
                    // the document.
                    GlobalProperties.AppForms.PropertiesObject = RibbonControl1;
                    break;


                default:
                    // An unknown command throws only while a debugger is attached; in normal runs
                    // it falls through and nothing happens.
                    if (Debugger.IsAttached)
                    {
                        throw new NotImplementedException("Undefined menu command (this command is just for debug purposes): " + command);
                    }
                    break;



            }
        }
        void CreateRibbon()
        {
            // Skipped in design mode so the designer does not load application images or build
            // runtime menus.
            if ((!this.DesignMode))
            {
                // BeginInit and EndInit bracket the glyph changes so the ribbon applies them as
                // one batch.
                RibbonControl1.BeginInit();
                foreach (DevExpress.XtraBars.BarItem item in RibbonControl1.Items)
                {
                    DevExpress.XtraBars.BarBaseButtonItem barbutton = item as DevExpress.XtraBars.BarBaseButtonItem;
                    if (barbutton != null)
                    {
                        string itemCaption = barbutton.Name;
                        // The image is looked up by the item's Name first and by its Caption only
                        // when that finds nothing; the key that matched is reused for the small
                        // glyph.
                        Image img = GlobalProperties.GlobalImages.GetImage32x32(itemCaption);
                        if (img == null)
                        {
                            itemCaption = item.Caption;
                            img = GlobalProperties.GlobalImages.GetImage32x32(itemCaption);
                        }
                        if (img != null)
                        {
                            barbutton.LargeGlyph = img;
                            barbutton.Glyph = GlobalProperties.GlobalImages.GetImage16x16(itemCaption);
                        }
                    }
                }
                RibbonControl1.EndInit();



                // Menu layout strings whose leading markers and text after a bar are interpreted
                // by CreateRibbonButtons; empty strings sit between groups of items.
                string[] vArrMenu = { "||Document",
                    "Select All",
                    "Copy",
                    "Clear",
                    "",
                    "Find...",
                    "|Export",
                    "Print Prev...|printpreviewcustom",
                    "Save As...",
                    "Share...",
                    "Send Mail...",
                    "Add to Notes|notes",
                    "",
                    "|Options",
                    "-Word Wrap|AlignLeft",
                    "-Edit Mode|edit",
                    "+Save selection only"

                };
                RibbonMenuHelpers.SetUniversalRibbon(RibbonControl1);

                RibbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
                RibbonControl1.AllowMinimizeRibbon = true;
                RibbonControl1.Minimized = true;
                RibbonMenuHelpers.CreateRibbonButtons(RibbonControl1, vArrMenu, 0);
                // Assumes CreateRibbonButtons produced at least one page, since Pages[0] is read
                // right after it.
                RibbonControl1.SelectedPage = RibbonControl1.Pages[0];


                // The pane starts with edit mode off, and the ribbon starts minimized.
                this.SetEditMode(false);
            }

        }


        public void ClearText()
        {
            // Marshalled to the control's UI thread so ClearText can be called from worker
            // threads.
            ExtensionsUI.UIThread(RichEditCtl, () =>
            {
                try
                {
                    RichEditCtl.CreateNewDocument(false);
                }
                
                catch (Exception ex)

                {
                    // Failures are swallowed; they are passed to the debug handler only while a
                    // debugger is attached, otherwise the old content simply stays.
                    if (Debugger.IsAttached)
                    {
                        GlobalProperties.ExceptionHandler.HandleDebugException(ex);
                    }
                }
            });
        }

        private void AppendLog(string text, string style)
        {
            // Only queues the entry; nothing here writes to the rich edit control.
            log.Add(Tuple.Create(text, style));
        }


        public void Append(string rawtext, string style = null)
        {
            // A case-insensitive match on html escapes the raw text first; a null style does not
            // match and passes through untouched, as does any other style.
            if (string.Compare(style, "html",true) == 0)
            {
                rawtext = AlreLor.Utilities.StringHelpers.StringToHtml(rawtext);
            }
            
            AppendLog( rawtext, style);
        }
        public void AppendLine(string rawtext, string style = null)
        {

            Append(rawtext, style);

            // The line break is queued as a separate entry with no style, so each line becomes two
            // queue items.
            AppendLog("\r\n\r\n", null);
        }

        public void AppendHtmlLine(string text)
        {
            // Unlike Append with the html style, the text is queued without conversion, so it must
            // already be valid HTML.
            log.Add( Tuple.Create(text, "html"));
                AppendLog("\r\n\r\n", null);
            }

        public void AppendHtml(string text)
        {
            // Queued as-is with the html style and no trailing break.
            log.Add( Tuple.Create(text, "html"));
            }

        public void AppendHighlight(string text)
        {
            // The style names passed by these helpers are plain strings carried with the text;
            // Append treats only html specially.
            Append(text, "Highlight");
        }
        public void AppendHighlightLine(string text)
        {
            AppendLine(text, "Highlight");
        }

        
        
        public void AppendErrorLine(string text)
        {
            // Error, warning, debug and information helpers differ only in the style name they
            // queue.
            AppendLine(text, "Critical");
        }

        public void AppendError(string text)
        {
            Append(text, "Critical");
        }
        
        public void AppendWarningLine(string text)
        {
            AppendLine(text, "Warning");
        }
        public void AppendWarning(string text)
        {
            Append(text, "Warning");
        }
        
        public void AppendDebugLine(string text)
        {
            AppendLine(text, "Disabled");
        }
        public void AppendDebug(string text)
        {
            Append(text, "Disabled");
        }
        public void AppendInformationLine(string text)
        {
            AppendLine(text, "Information");
        }
        public void AppendInformation(string text)
        {
            Append(text, "Information");
        }
          
       
       




    }
}
