/*
 * Shows open, save, folder and text-editing dialogs for the application and returns the chosen
 * path or text, or null when the user does not confirm with OK. The static
 * UseSkinnableCommonDialogs switch decides, for every instance, whether the standard WinForms
 * dialogs or the DevExpress Xtra dialogs are shown. Setting it also registers the matching MVVM
 * dialog services. Each file and folder method first stops the WorkingIndicator animation, then
 * builds its dialog. The open and save methods give every dialog an "All files" entry in its
 * filter.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.View;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using AlreLor.Services.UI;
using AlreLor.WinForms;

namespace AlreLor.WinForms.Services
{
    public class WinCommonFileDialogs : ICommonFileDialogs
    {
        /// <summary>
        /// The text goes in and comes back through the form's Text property; the result is read
        /// inside the using block, before the form is disposed.
        /// </summary>
        public string ShowMultiLineTextEditor(string text, bool Editable = true)
        {
            string result;
            using (frmMultilineTextBox frm = new frmMultilineTextBox())
            {
                frm.Text = text;
                frm.ReadOnly = !Editable;

                // Any result other than OK, including closing the window, yields null rather than
                // the original text.
                if (HelpersUI.ShowDialog(frm) == System.Windows.Forms.DialogResult.OK)
                {
                    result = frm.Text;
                }
                else
                {
                    result = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Joins description|pattern pairs into one dialog filter, e.g. FilterExcel and FilterCSV
        /// give "Excel files (*.xlsx)|*.xlsx|Comma Separated File (*.csv)|*.csv".
        /// </summary>
        public static string CreateDialogFilter(string[] filters)
        {
            return string.Join("|", filters);
        }

        /// <summary>
        /// Each constant is one description|pattern pair in the format the dialog Filter property
        /// expects, ready for CreateDialogFilter.
        /// </summary>
        public const string FilterAll = "All files (*.*)|*.*";
        public const string FilterExcel = "Excel files (*.xlsx)|*.xlsx";
        public const string FilterExcel2003 = "Excel 2003 files (*.xls)|*.xls";
        public const string FilterTSV = "Tab Separated File (*.tsv)|*.tsv";
        public const string FilterCSV = "Comma Separated File (*.csv)|*.csv";
        public const string FilterPDF = "Portable Document Format (*.pdf)|*.pdf";
        public const string FilterDOCX = "Word file (*.docx)|*.docx";
        public const string FilterHTML = "HTML file (*.html)|*.html";
        public const string FilterMHT = "Web Archive, single file (*.mht)|*.mht";
        public const string FilterRTF = "Rich Text Format (*.rtf)|*.rtf";
        public const string FilterTXT = "Text File (*.txt)|*.txt";
        public const string FilterPNG = "PNG Image (*.png)|*.png";
        public const string FilterJPG = "JPEG Image (*.jpg)|*.jpg";
        public const string FilterXML = "XML Document (*.xml)|*.xml";
        /// <summary>
        /// Shared by all instances.
        /// </summary>
        private static bool m_UseSkinnableCommonDialogs = false;
        public static bool UseSkinnableCommonDialogs
        {
            get
            {
                return m_UseSkinnableCommonDialogs;
            }
            // The MVVM services are registered again on every set, even when the value does not
            // change.
            set
            {
                m_UseSkinnableCommonDialogs = value;

                if (value)
                {
                    MVVMContext.RegisterCompactSkinnableFolderBrowserDialogService();
                    MVVMContext.RegisterSkinnableOpenFileDialogService();
                    MVVMContext.RegisterSkinnableSaveFileDialogService();
                }
                else
                {
                    MVVMContext.RegisterFolderBrowserDialogService();
                    MVVMContext.RegisterOpenFileDialogService();
                    MVVMContext.RegisterSaveFileDialogService();
                }
            }
        }

        public virtual string ShowOpenFile(string Filter = null, int FilerIndex = 0, string InitialDirectory = null)
        {
            // Stopped before the modal dialog opens.
            WorkingIndicator.Current.StopAnimation();
            string result;

            if (!WinCommonFileDialogs.UseSkinnableCommonDialogs)
            {
                System.Windows.Forms.OpenFileDialog of = new System.Windows.Forms.OpenFileDialog();
                of.Multiselect = false;
                of.Filter = Filter;

                // A null filter falls back to FilterAll, which already contains "|*.*", so nothing
                // is appended below.
                if (Filter == null)
                {
                    of.Filter = WinCommonFileDialogs.FilterAll;
                }

                // Appends an "All files" pair when the filter lacks one, e.g. FilterPDF becomes
                // "Portable Document Format (*.pdf)|*.pdf|All files (*.*)|*.*".
                if (!of.Filter.Contains("|*.*"))
                {
                    // be refers to the same dialog object, so the new filter is set on of.
                    System.Windows.Forms.OpenFileDialog be = of;
                    be.Filter = of.Filter + "|All files (*.*)|*.*";
                }

                // Passed through unchanged; the WinForms FilterIndex counts filters starting at 1.
                of.FilterIndex = FilerIndex;
                of.InitialDirectory = InitialDirectory;
                // Puts the process working directory back after the dialog closes, so browsing
                // does not change later relative paths.
                of.RestoreDirectory = true;

                // Form.ActiveForm may be null when no form of the application is active, and the
                // dialog is then shown without an owner.
                System.Windows.Forms.DialogResult z = of.ShowDialog(System.Windows.Forms.Form.ActiveForm);
                if (z != System.Windows.Forms.DialogResult.OK)
                {
                    result = null;
                }
                else
                {
                    result = of.FileName;
                }
            }
            else
            {
                // Same filter and directory handling as the standard branch, plus the skinnable
                // details view.
                XtraOpenFileDialog of = new XtraOpenFileDialog();
                of.Multiselect = false;
                of.Filter = Filter;

                if (Filter == null)
                {
                    of.Filter = WinCommonFileDialogs.FilterAll;
                }

                if (!of.Filter.Contains("|*.*"))
                {
                    XtraOpenFileDialog be = of;
                    be.Filter = of.Filter + "|All files (*.*)|*.*";
                }

                of.FilterIndex = FilerIndex;
                of.InitialDirectory = InitialDirectory;
                of.RestoreDirectory = true;
                of.DefaultViewMode = ViewMode.SkinnableDetails;
                System.Windows.Forms.DialogResult z = of.ShowDialog(System.Windows.Forms.Form.ActiveForm);
                if (z != System.Windows.Forms.DialogResult.OK)
                {
                    result = null;
                }
                else
                {
                    result = of.FileName;
                }
            }

            return result;
        }

        /// <summary>
        /// Same as ShowOpenFile but with multiple selection, returning every selected path, or null
        /// on cancel.
        /// </summary>
        public virtual string[] ShowOpenFiles(string Filter = null, int FilerIndex = 0, string InitialDirectory = null)
        {
            WorkingIndicator.Current.StopAnimation();
            string[] result;

            if (!WinCommonFileDialogs.UseSkinnableCommonDialogs)
            {
                System.Windows.Forms.OpenFileDialog of = new System.Windows.Forms.OpenFileDialog();
                of.Multiselect = true;
                of.Filter = Filter;

                if (Filter == null)
                {
                    of.Filter = WinCommonFileDialogs.FilterAll;
                }

                if (!of.Filter.Contains("|*.*"))
                {
                    System.Windows.Forms.OpenFileDialog be = of;
                    be.Filter = of.Filter + "|All files (*.*)|*.*";
                }

                of.FilterIndex = FilerIndex;
                of.InitialDirectory = InitialDirectory;
                of.RestoreDirectory = true;

                System.Windows.Forms.DialogResult z = of.ShowDialog(System.Windows.Forms.Form.ActiveForm);
                if (z != System.Windows.Forms.DialogResult.OK)
                {
                    result = null;
                }
                else
                {
                    // FileNames holds all selected paths in one array.
                    result = of.FileNames;
                }
            }
            else
            {
                XtraOpenFileDialog of = new XtraOpenFileDialog();
                of.Multiselect = true;
                of.Filter = Filter;

                if (Filter == null)
                {
                    of.Filter = WinCommonFileDialogs.FilterAll;
                }

                if (!of.Filter.Contains("|*.*"))
                {
                    XtraOpenFileDialog be = of;
                    be.Filter = of.Filter + "|All files (*.*)|*.*";
                }

                of.FilterIndex = FilerIndex;
                of.InitialDirectory = InitialDirectory;
                of.RestoreDirectory = true;
                of.DefaultViewMode = ViewMode.SkinnableDetails;
                System.Windows.Forms.DialogResult z = of.ShowDialog(System.Windows.Forms.Form.ActiveForm);
                if (z != System.Windows.Forms.DialogResult.OK)
                {
                    result = null;
                }
                else
                {
                    result = of.FileNames;
                }
            }

            return result;
        }

        public virtual string ShowSaveFile(string FileName, string Filter = null, string InitialDirectory = null, int FilerIndex = 0)
        {
            WorkingIndicator.Current.StopAnimation();

            // A full path with no explicit directory is split, e.g. "C:\Reports\out.xlsx" opens in
            // "C:\Reports" with "out.xlsx" prefilled; with an explicit InitialDirectory the name
            // is passed as given.
            if (InitialDirectory == null && Path.IsPathRooted(FileName))
            {
                InitialDirectory = Path.GetDirectoryName(FileName);
                FileName = Path.GetFileName(FileName);
            }

            string result;

            if (!WinCommonFileDialogs.UseSkinnableCommonDialogs)
            {
                System.Windows.Forms.SaveFileDialog of = new System.Windows.Forms.SaveFileDialog();
                of.Filter = Filter;

                if (Filter == null)
                {
                    of.Filter = WinCommonFileDialogs.FilterAll;
                }

                if (!of.Filter.Contains("|*.*"))
                {
                    System.Windows.Forms.SaveFileDialog be = of;
                    be.Filter = of.Filter + "|All files (*.*)|*.*";
                }

                of.FilterIndex = FilerIndex;
                of.InitialDirectory = InitialDirectory;
                of.FileName = FileName;
                of.RestoreDirectory = true;
                // Lets the user type the name of a file that does not exist yet.
                of.CheckFileExists = false;
                // This branch uses the main form as owner, while the skinnable branch below uses
                // the active form.
                System.Windows.Forms.DialogResult z = of.ShowDialog(GlobalProperties.AppForms.MainForm);
                if (z != System.Windows.Forms.DialogResult.OK)
                {
                    result = null;
                }
                else
                {
                    result = of.FileName;
                }
            }
            else
            {
                XtraSaveFileDialog of = new XtraSaveFileDialog();
                of.Filter = Filter;

                if (Filter == null)
                {
                    of.Filter = WinCommonFileDialogs.FilterAll;
                }

                if (!of.Filter.Contains("|*.*"))
                {
                    XtraSaveFileDialog be = of;
                    be.Filter = of.Filter + "|All files (*.*)|*.*";
                }

                of.FilterIndex = FilerIndex;
                of.InitialDirectory = InitialDirectory;
                of.FileName = FileName;
                of.CheckFileExists = false;
                of.RestoreDirectory = true;
                of.DefaultViewMode = ViewMode.SkinnableDetails;
                System.Windows.Forms.DialogResult z = of.ShowDialog(System.Windows.Forms.Form.ActiveForm);
                if (z != System.Windows.Forms.DialogResult.OK)
                {
                    result = null;
                }
                else
                {
                    result = of.FileName;
                }
            }

            return result;
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an ICommonFileDialogs
        /// reference.
        /// </summary>
        string ICommonFileDialogs.ShowChooseFolder(string SelectedPath, string Description, bool ShowNewFolderButton)
        {
            WorkingIndicator.Current.StopAnimation();
            string result;

            if (!WinCommonFileDialogs.UseSkinnableCommonDialogs)
            {
                System.Windows.Forms.FolderBrowserDialog fb = new System.Windows.Forms.FolderBrowserDialog();
                // Overwritten below by the ShowNewFolderButton argument, which decides the final
                // value.
                fb.ShowNewFolderButton = true;

                // Empty values leave the dialog's own defaults in place.
                if (!string.IsNullOrEmpty(SelectedPath))
                {
                    fb.SelectedPath = SelectedPath;
                }

                if (!string.IsNullOrEmpty(Description))
                {
                    fb.Description = Description;
                }

                fb.ShowNewFolderButton = ShowNewFolderButton;

                if (fb.ShowDialog(System.Windows.Forms.Form.ActiveForm) != System.Windows.Forms.DialogResult.OK)
                {
                    result = null;
                }
                else
                {
                    result = fb.SelectedPath;
                }
            }
            else
            {
                XtraFolderBrowserDialog fb = new XtraFolderBrowserDialog();
                fb.ShowNewFolderButton = true;
                // Shows a file-system folder picker in the skinnable branch.
                fb.DialogStyle = DevExpress.Utils.CommonDialogs.FolderBrowserDialogStyle.FileSystem;

                if (!string.IsNullOrEmpty(SelectedPath))
                {
                    fb.SelectedPath = SelectedPath;
                }

                if (!string.IsNullOrEmpty(Description))
                {
                    fb.Description = Description;
                }

                fb.ShowNewFolderButton = ShowNewFolderButton;

                if (fb.ShowDialog(System.Windows.Forms.Form.ActiveForm) != System.Windows.Forms.DialogResult.OK)
                {
                    result = null;
                }
                else
                {
                    result = fb.SelectedPath;
                }
            }

            return result;
        }
    }
}
