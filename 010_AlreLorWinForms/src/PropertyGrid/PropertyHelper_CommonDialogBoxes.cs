/*
 * Serves as a modal property-grid editor whose dialog is fixed by the kind passed to its
 * constructor. When the grid asks for an edit, EditValue gets the editor service from the provider
 * and opens the matching dialog: a data connection dialog, a file or folder chooser from the
 * ICommonFileDialogs service, a nested property form, or a multiline text form. The value is
 * replaced only when the user confirms. Exceptions raised while a dialog is shown go to the
 * application's exception handler, and the value held at that point is returned.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Text;

using System.Windows.Forms;

using Microsoft.Data.ConnectionUI;

namespace AlreLor.WinForms.PropertyGrid
{
    /// <summary>
    /// Can be used instead of property build in features. Usage - add the editor at each property.
    /// </summary>
    public class PropertyHelper_CommonDialogBoxes : UITypeEditor
    {
        /// <summary>
        /// The first two members have explicit numbers 1 and 2, so the rest continue from 3
        /// (AllAvailibleDataSources) to 9 (MultilineTextBox). Zero names no member, and an editor
        /// built with it reaches the default case in EditValue.
        /// </summary>
        public enum DbSourceType
        {
            //SQL Server DB connection
            MsSqlServer = 1,
            //OLE DB connection
            OleDB = 2,
            AllAvailibleDataSources,
            SelectFolder,
            SelectFile,
            SaveFile,
            SelectFiles,
            PropertyDialogBox,
            MultilineTextBox
        }

        //Specify the source of db. Creates the window with source db settings
        private DbSourceType m_SourceType;

        /// <summary>
        /// The kind is stored once and never changed, so every edit through this instance opens the
        /// same dialog; it is not checked against the defined members.
        /// </summary>
        public PropertyHelper_CommonDialogBoxes(DbSourceType type)
        {
            m_SourceType = type;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the property grid show an ellipsis button that calls EditValue, rather
            // than a drop-down.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            // Without the editor service no dialog is shown, and the incoming value is returned as
            // it came.
            if (edSvc != null)
            {
                try
                {
                    switch (m_SourceType)
                    {
                        case DbSourceType.OleDB:
                            DataConnectionDialog oledbDlg = new DataConnectionDialog();

                            DataSource oledbSource = new DataSource("<other>", "Set your OLEDB Data Source");
                            oledbSource.Providers.Add(DataProvider.OleDBDataProvider);

                            oledbDlg.DataSources.Add(oledbSource);
                            // The current value is cast to string to preload the dialog, so the
                            // property is expected to hold a connection string.
                            oledbDlg.ConnectionString = (string)value;

                            if (DataConnectionDialog.Show(oledbDlg, (IWin32Window)Form.ActiveForm) == DialogResult.OK)
                            {
                                value = oledbDlg.ConnectionString;
                            }
                            oledbDlg.Dispose();
                            break;
                        case DbSourceType.MsSqlServer:
                            DataConnectionDialog sqlDlg = new DataConnectionDialog();

                            DataSource sqlSource = new DataSource("MicrosoftSqlServer", "Microsoft SQL Server");
                            sqlSource.Providers.Add(DataProvider.SqlDataProvider);

                            sqlDlg.DataSources.Add(sqlSource);
                            // Here the dialog is preloaded only when a value exists, so an empty
                            // property starts with a blank connection.
                            if (value != null)
                            {
                                sqlDlg.ConnectionString = (string)value;
                            }

                            if (DataConnectionDialog.Show(sqlDlg, (IWin32Window)Form.ActiveForm) == DialogResult.OK)
                            {
                                value = sqlDlg.ConnectionString;
                            }
                            sqlDlg.Dispose();
                            break;
                        case DbSourceType.AllAvailibleDataSources:
                            DataConnectionDialog cnnDialog = new DataConnectionDialog();

                            // All standard sources are registered and SQL Server is preselected;
                            // the current value is not passed in, so the dialog starts without the
                            // existing connection.
                            DataSource.AddStandardDataSources(cnnDialog);
                            cnnDialog.SelectedDataSource = DataSource.SqlDataSource;

                            if (DataConnectionDialog.Show(cnnDialog, (IWin32Window)Form.ActiveForm) == DialogResult.OK)
                            {
                                value = cnnDialog.ConnectionString;
                            }
                            cnnDialog.Dispose();
                            break;
                        case DbSourceType.SelectFolder:
                            // The current value is the starting folder, and a null result counts
                            // as a cancel that keeps the old value.
                            string selectedPath = ServiceProviders.Instance.GetProvider<Services.UI.ICommonFileDialogs>().ShowChooseFolder((string)value, "Please select a folder:", true);
                            if (selectedPath != null)
                            {
                                value = selectedPath;
                            }
                            break;
                        case DbSourceType.SaveFile:
                            string fileSave = ServiceProviders.Instance.GetProvider<Services.UI.ICommonFileDialogs>().ShowSaveFile((string)value, "All files (*.*)|*.*", null, 0);
                            if (fileSave != null)
                            {
                                value = fileSave;
                            }
                            break;
                        case DbSourceType.SelectFile:
                            // Unlike SaveFile, this call gets no current value, so the open dialog
                            // starts without a preset file.
                            string fileSelected = ServiceProviders.Instance.GetProvider<Services.UI.ICommonFileDialogs>().ShowOpenFile("All files (*.*)|*.*", 0, null);
                            if (fileSelected != null)
                            {
                                value = fileSelected;
                            }
                            break;
                        case DbSourceType.SelectFiles:
                            string[] filesSelected = ServiceProviders.Instance.GetProvider<Services.UI.ICommonFileDialogs>().ShowOpenFiles("All files (*.*)|*.*", 0, null);
                            if (filesSelected != null)
                            {
                                // The selected paths are joined with no separator at either end.
                                // For example, C:\a.txt and C:\b.txt become C:\a.txt|C:\b.txt. A
                                // single file gives just its path, and an empty array gives an
                                // empty string.
                                StringBuilder sbFiles = new StringBuilder();
                                bool firstOne = true;
                                //separator: '|'
                                foreach (var stringAct in filesSelected)
                                {
                                    if (!firstOne)
                                    {
                                        sbFiles.Append(@"|");
                                    }
                                    sbFiles.Append(stringAct);
                                    firstOne = false;
                                }
                                value = sbFiles.ToString();
                            }
                            break;
                        case DbSourceType.PropertyDialogBox:
                            var frm = new frmProperties();
                            // The object itself is handed to the form, and on OK whatever the form
                            // then holds in SelectedObject becomes the value.
                            frm.SelectedObject = value;
                            if ( HelpersUI.ShowDialog(frm, (IWin32Window)Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)
                            {
                                value = frm.SelectedObject;
                            }
                            // A new form is built for each edit and disposed once its result has
                            // been read.
                            frm.Dispose();
                            break;
                        case DbSourceType.MultilineTextBox:
                            var frmModelNotes = new frmMultilineTextBox();
                            // A null value shows as empty text; on OK the result is a string,
                            // whatever type the value had before.
                            frmModelNotes.Text = value?.ToString() ?? "";
                            if (HelpersUI.ShowDialog(frmModelNotes, (IWin32Window)Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)
                            {
                                value = frmModelNotes.Text;
                            }
                            frmModelNotes.Dispose();
                            break;
                        default:
                            // Reached for a kind outside the handled members, such as 0. The
                            // exception is caught below and passed to the handler, so the grid
                            // gets the old value back.
                            throw new NotImplementedException("Property Common Dialog Helper: Not implemented ");
                    }
                }
                catch (Exception exp)
                {
                    // Errors are reported through the application-wide handler instead of
                    // propagating to the property grid.
                    GlobalProperties.ExceptionHandler.HandleAppException(exp);
                }
            }

            // Returns the confirmed result, or the original value after a cancel, a missing
            // service or a handled error.
            return value;
        }
    }
}
