/*
 * Property-grid editors that open a modal dialog and return its result as the new property value.
 * Each small subclass fixes one DbSourceType through a parameterless constructor, so an editor can
 * be created from its type alone. The shared base class stores that choice and switches on it in
 * EditValue. Connection strings come from DataConnectionDialog, paths from the standard folder and
 * file dialogs, and nested objects from frmProperties. A cancelled dialog or a missing editor
 * service returns the incoming value unchanged, and exceptions go to the application's exception
 * handler instead of reaching the grid.
 */
using AlreLor.DashboardStudio;
using Microsoft.Data.ConnectionUI;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
namespace AlreLor.DashboardStudio.UI.PropertyGrid {
    /// <summary>
    /// Edits a SQL Server connection string through the MsSqlServer branch of EditValue.
    /// </summary>
    public class PropertyHelper_SqlConnStringBuilder : PropertyHelper_CommonDialogBoxes {
        public PropertyHelper_SqlConnStringBuilder()
            : base(DbSourceType.MsSqlServer) {
        }
    }

    public class PropertyHelper_OleDBConnStringBuilder : PropertyHelper_CommonDialogBoxes {
        public PropertyHelper_OleDBConnStringBuilder()
            : base(DbSourceType.OleDB) {
        }
    }

    public class PropertyHelper_AllAvailibleDataSources : PropertyHelper_CommonDialogBoxes {
        public PropertyHelper_AllAvailibleDataSources()
            : base(DbSourceType.AllAvailibleDataSources) {
        }
    }

    public class PropertyHelper_SelectFile : PropertyHelper_CommonDialogBoxes {
        public PropertyHelper_SelectFile()
            : base(DbSourceType.SelectFile) {
        }
    }

    /// <summary>
    /// Unlike PropertyHelper_SelectFile, the value this editor returns is several paths joined by
    /// '|' rather than a single path.
    /// </summary>
    public class PropertyHelper_SelectFiles : PropertyHelper_CommonDialogBoxes {
        public PropertyHelper_SelectFiles()
            : base(DbSourceType.SelectFiles) {
        }
    }

    public class PropertyHelper_SelectFolder : PropertyHelper_CommonDialogBoxes {
        public PropertyHelper_SelectFolder()
            : base(DbSourceType.SelectFolder) {
        }
    }

    public class PropertyHelper_SaveFile : PropertyHelper_CommonDialogBoxes {
        public PropertyHelper_SaveFile()
            : base(DbSourceType.SaveFile) {
        }
    }

    /// <summary>
    /// Edits the properties of the value object itself in a nested frmProperties window instead of
    /// producing a text value.
    /// </summary>
    public class PropertyHelper_PropertiesDialogBox : PropertyHelper_CommonDialogBoxes {
        public PropertyHelper_PropertiesDialogBox()
            : base(DbSourceType.PropertyDialogBox) {
        }
    }


    public class PropertyHelper_CommonDialogBoxes : UITypeEditor {
        /// <summary>
        /// The members are the switch cases in EditValue; a cast number outside 1 to 8 falls into
        /// the default branch.
        /// </summary>
        public enum DbSourceType {
            MsSqlServer = 1,
            OleDB = 2,
            AllAvailibleDataSources = 3,
            SelectFolder = 4,
            SelectFile = 5,
            SaveFile = 6,
            SelectFiles = 7,
            PropertyDialogBox = 8
        }

        /// <summary>
        /// Set once by the constructor and read on every EditValue call; it is the only state the
        /// editor keeps.
        /// </summary>
        private DbSourceType m_SourceType;

        public PropertyHelper_CommonDialogBoxes(DbSourceType type) {
            this.m_SourceType = type;
        }

        /// <summary>
        /// Modal style makes the grid show a button that calls EditValue, rather than a drop-down.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            // Without the Windows Forms editor service, no dialog is shown and value is returned
            // as given.
            if (((IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService))) != null) {
                try {
                    switch (this.m_SourceType) {
                        case DbSourceType.OleDB:
                            DataConnectionDialog dcd = new DataConnectionDialog();
                            // The dialog is given a single custom source that carries only the OLE
                            // DB provider, so that is the one source it offers.
                            DataSource src = new DataSource("<other>", "Set your OLEDB Data Source");
                            src.Providers.Add(DataProvider.OleDBDataProvider);
                            dcd.DataSources.Add(src);
                            // The existing string seeds the dialog so the user edits it rather
                            // than starting over; value is replaced only when the dialog returns
                            // OK.
                            dcd.ConnectionString = Conversions.ToString(value);
                            if ((DataConnectionDialog.Show(dcd, Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)) {
                                value = dcd.ConnectionString;
                            }
                            dcd.Dispose();
                            break;
                        case DbSourceType.MsSqlServer:
                            DataConnectionDialog dcd2 = new DataConnectionDialog();
                            DataSource src2 = new DataSource("MicrosoftSqlServer", "Microsoft SQL Server");
                            src2.Providers.Add(DataProvider.SqlDataProvider);
                            dcd2.DataSources.Add(src2);
                            dcd2.ConnectionString = Conversions.ToString(value);
                            if ((DataConnectionDialog.Show(dcd2, Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)) {
                                value = dcd2.ConnectionString;
                            }
                            dcd2.Dispose();
                            break;
                        case DbSourceType.AllAvailibleDataSources:
                            DataConnectionDialog dcd3 = new DataConnectionDialog();
                            // All standard sources are registered, with SQL Server preselected.
                            // Unlike the two branches above, the current value is not passed in,
                            // so the dialog does not start from the existing string.
                            DataSource.AddStandardDataSources(dcd3);
                            dcd3.SelectedDataSource = DataSource.SqlDataSource;
                            if ((DataConnectionDialog.Show(dcd3, Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)) {
                                value = dcd3.ConnectionString;
                            }
                            dcd3.Dispose();
                            break;
                        case DbSourceType.SelectFolder:
                            FolderBrowserDialog fbd = new FolderBrowserDialog();
                            // The dialog opens at the current path, and ShowNewFolderButton lets
                            // the user create the target folder from inside it.
                            fbd.SelectedPath = Conversions.ToString(value);
                            fbd.ShowNewFolderButton = true;
                            fbd.Description = "Please select a folder:";
                            if ((fbd.ShowDialog(Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)) {
                                value = fbd.SelectedPath;
                            }
                            fbd.Dispose();
                            break;
                        case DbSourceType.SaveFile:
                            SaveFileDialog sfd = new SaveFileDialog();
                            sfd.FileName = Conversions.ToString(value);
                            sfd.DefaultExt = "*.*";
                            sfd.Filter = "All files (*.*)|*.*";
                            // CheckFileExists is off, so a file name that does not exist yet is
                            // accepted as the save target.
                            sfd.CheckFileExists = false;
                            if ((sfd.ShowDialog(Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)) {
                                value = sfd.FileName;
                            }
                            sfd.Dispose();
                            break;
                        case DbSourceType.SelectFile:
                            OpenFileDialog ofd = new OpenFileDialog();
                            ofd.FileName = Conversions.ToString(value);
                            ofd.DefaultExt = "*.*";
                            ofd.Filter = "All files (*.*)|*.*";
                            ofd.Multiselect = false;
                            if ((ofd.ShowDialog(Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)) {
                                value = ofd.FileName;
                            }
                            ofd.Dispose();
                            break;
                        case DbSourceType.SelectFiles:
                            OpenFileDialog ofd2 = new OpenFileDialog();
                            ofd2.DefaultExt = "*.*";
                            ofd2.FileName = Conversions.ToString(value);
                            ofd2.Filter = "All files (*.*)|*.*";
                            ofd2.Multiselect = true;
                            if ((ofd2.ShowDialog(Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)) {
                                // The selected names are joined with '|' and no trailing
                                // separator; FirstLoop suppresses the separator before the first
                                // name. For example, picking C:\a.txt and C:\b.txt yields
                                // "C:\a.txt|C:\b.txt".
                                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                                bool FirstLoop = true;
                                foreach (string filename in ofd2.FileNames) {
                                    if (!FirstLoop) {
                                        sb.Append("|");
                                    }
                                    sb.Append(filename);
                                    FirstLoop = false;
                                }
                                value = sb.ToString();
                            }
                            ofd2.Dispose();
                            break;
                        case DbSourceType.PropertyDialogBox:
                            frmProperties frmProps = new frmProperties();
                            // The object itself is handed to the form; on OK the form's
                            // SelectedObject becomes the returned value.
                            frmProps.SelectedObject = value;
                            if (frmProps.ShowDialog(Form.ActiveForm) == System.Windows.Forms.DialogResult.OK) {
                                value = frmProps.SelectedObject;
                            }
                            frmProps.Dispose();
                            break;
                        default:
                            // This is reached only by a DbSourceType value outside the named
                            // members. The throw is caught below, so the grid gets back the value
                            // it passed in.
                            throw new NotImplementedException("Property Common Dialog Helper: Not implemented ");
                    }
                }
                catch (Exception ex) {
                    // The exception goes to the application-wide handler, with the VB project
                    // error state set and cleared around it, so the editor does not throw back
                    // into the grid.
                    ProjectData.SetProjectError(ex);
                    Exception exception = ex;
                    CommonServiceProviders.ExceptionHandler.HandleAppException(exception);
                    ProjectData.ClearProjectError();
                }
            }
            return value;
        }
    }
}
