/*
 * Extends the DevExpress dashboard viewer so the host can feed it in-memory data, store its layout
 * as a Base64 string, open a designer on a copy, and export to the clipboard, PDF or image files.
 * Both constructors hook three viewer events. DataLoading hands the object kept by SetDataSet to
 * the source named ExcelData, ConfigureDataConnection swaps custom-string connections for stored
 * ones by name, and ConnectionError reports and cancels failures. The Dashboard property never
 * returns null and disposes the old dashboard when a different one is assigned. A wizard
 * customization, driven by a static file path, sends the data source wizard straight to the Excel
 * file page.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using AlreLor;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.DashboardCommon;
using System.Data;
using System.Drawing.Imaging;
using DevExpress.XtraPrinting;
using DevExpress.DashboardWin;
using AlreLor.WinForms.XtraDataSources;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Wizard.Presenters;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Wizard.Views;
using System.IO;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Wizard;
using DevExpress.DashboardWin.ServiceModel;
using GlobalAppProperties = AlreLor.WinForms.GlobalAppProperties;

namespace AlreLor.DashboardStudio
{
    public partial class DashboardViewerEx : DashboardViewer
    {
        /// <summary>
        /// Holds the last object given to SetDataSet; DataLoading returns it whenever the dashboard
        /// asks for the ExcelData source, so it must be set before a reload needs it.
        /// </summary>
        private object m_DataSet;

        /// <summary>
        /// Wires the same handlers as the container constructor, so both creation paths behave
        /// alike; LoadAsIs makes object data sources load without the library's default
        /// data-loading behaviour change.
        /// </summary>
        public DashboardViewerEx() : base()
        {
            this.DataLoading += new DevExpress.DashboardCommon.DataLoadingEventHandler(DashboardViewer1_DataLoading);
            this.ConfigureDataConnection += DashboardViewerEx_ConfigureDataConnection;
            this.ConnectionError += DashboardViewerEx_ConnectionError;
            m_DataSet = null;
            DataSourceOptions.ObjectDataSourceLoadingBehavior = DevExpress.DataAccess.DocumentLoadingBehavior.LoadAsIs;
        }

        public DashboardViewerEx(IContainer container) : base(container)
        {
            this.DataLoading += new DevExpress.DashboardCommon.DataLoadingEventHandler(DashboardViewer1_DataLoading);
            this.ConfigureDataConnection += DashboardViewerEx_ConfigureDataConnection;
            this.ConnectionError += DashboardViewerEx_ConnectionError;
            m_DataSet = null;
            DataSourceOptions.ObjectDataSourceLoadingBehavior = DevExpress.DataAccess.DocumentLoadingBehavior.LoadAsIs;
        }

        /// <summary>
        /// Hides the base property so reads never yield null and writes dispose the replaced
        /// dashboard.
        /// </summary>
        public new DevExpress.DashboardCommon.Dashboard Dashboard
        {
            get
            {
                // Lazily creates an empty dashboard with its title hidden, so callers such as
                // SetDataSet can add data sources on a fresh viewer.
                if (base.Dashboard == null)
                {
                    DevExpress.DashboardCommon.Dashboard NewDashboard = new DevExpress.DashboardCommon.Dashboard();
                    NewDashboard.Title.Visible = false;
                    base.Dashboard = NewDashboard;
                }

                return base.Dashboard;
            }

            set
            {
                // Reference comparison; reading this.Dashboard here first creates a default
                // dashboard if none exists, and assigning the same instance again is a no-op
                // rather than disposing it.
                if ((object)value != (object)this.Dashboard)
                {
                    DisposeDashboard();
                    base.Dashboard = value;
                }
            }
        }

        /// <summary>
        /// Only the source named exactly ExcelData is supplied from m_DataSet; other names keep
        /// whatever data the event arguments already carry.
        /// </summary>
        void DashboardViewer1_DataLoading(object sender, DevExpress.DashboardCommon.DataLoadingEventArgs e)
        {
            if (e.DataSourceName == "ExcelData")
            {
                e.Data = m_DataSet;
            }
        }

        /// <summary>
        /// Stores the object, then either creates the ExcelData source around it or replaces its
        /// Data, and finally reloads so items requery through DataLoading.
        /// </summary>
        public void SetDataSet(object dt)
        {
            m_DataSet = dt;

            // The indexer is checked for null, so a missing name is treated as absent rather than
            // as an error.
            if (Dashboard.DataSources["ExcelData"] == null)
            {
                var ds = new DevExpress.DashboardCommon.DataSource(m_DataSet);
                ds.Name = "ExcelData";
                // ComponentName is set to the same string as Name so the source is found by either
                // identifier.
                ds.ComponentName = ds.Name;
                Dashboard.DataSources.Add(ds);
            }
            else
            {
                Dashboard.DataSources["ExcelData"].Data = dt;
            }

            base.ReloadData();
        }

        /// <summary>
        /// Same create-or-replace logic as SetDataSet for a single table, but with no reload; the
        /// caller must trigger one.
        /// </summary>
        void SetDataSetAdoDataTable(DataTable dt)
        {
            if (Dashboard.DataSources["ExcelData"] != null)
            {
                Dashboard.DataSources["ExcelData"].Data = dt;
            }
            else
            {
                var ds = new DevExpress.DashboardCommon.DataSource(dt);
                ds.Name = "ExcelData";
                ds.ComponentName = ds.Name;
                Dashboard.DataSources.Add(ds);
            }
        }

        /// <summary>
        /// Each table gets a source named ExcelData plus its 1-based position: a DataSet with three
        /// tables fills ExcelData1, ExcelData2 and ExcelData3, replacing Data on any that already
        /// exist and adding the rest.
        /// </summary>
        void SetDataSetAdoDataSet(DataSet ds)
        {
            int i = 1;
            foreach (DataTable dt in ds.Tables)
            {
                if (Dashboard.DataSources["ExcelData" + i] != null)
                {
                    Dashboard.DataSources["ExcelData" + i].Data = dt;
                }
                else
                {
                    var ds1 = new DevExpress.DashboardCommon.DataSource(dt);
                    ds1.Name = "ExcelData" + i;
                    ds1.ComponentName = ds1.Name;
                    Dashboard.DataSources.Add(ds1);
                }
                i++;
            }
        }


        /// <summary>
        /// Serializes the dashboard to XML in memory and returns it as Base64, the format
        /// SetLayoutString expects back.
        /// </summary>
        public string GetLayoutString()
        {
            string Res = "";

            using (var memoryStream = new MemoryStream())
            {
                Dashboard.SaveToXml(memoryStream);
                Res = Convert.ToBase64String(memoryStream.ToArray());
            }

            return Res;
        }

        /// <summary>
        /// Null or empty input leaves the current dashboard untouched; any failure in decoding or
        /// loading is shown in a message box instead of being thrown to the caller.
        /// </summary>
        public void SetLayoutString(string layoutData)
        {
            try
            {
                if (layoutData == null || layoutData == "")
                    return;
                // Invalid Base64 throws FormatException here, which lands in the catch below.
                byte[] Data = Convert.FromBase64String(layoutData);
                string decodedString = System.Text.Encoding.UTF8.GetString(Data);
                Data = System.Text.Encoding.UTF8.GetBytes(decodedString);
                using (var stream = new MemoryStream(Data))
                {
                    // LoadFromXml replaces the content of the dashboard returned by the property,
                    // creating one first if none existed.
                    Dashboard.LoadFromXml(stream);
                    stream.Seek(0, SeekOrigin.Begin);
                }

                Refresh();
            }
            catch (Exception ex)
            {

                Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString());
            }
        }

        /// <summary>
        /// The editor works on the object returned by CreateCopy, which the using block disposes
        /// when the dialog closes, so the viewer's own dashboard is untouched unless the edit is
        /// accepted.
        /// </summary>
        public bool RunDesigner()
        {

            using (var MyDashboard = CreateCopy(this.Dashboard))
            {
                using (var frmDashboardEdit = new frmDashboardEdit(MyDashboard))
                {
                    frmDashboardEdit.WindowState = FormWindowState.Maximized;
                    // Accepting needs both a Yes dialog result and the form's SaveDashboard flag;
                    // any other outcome returns false.
                    if (frmDashboardEdit.ShowDialog() == DialogResult.Yes)
                    {
                        if (frmDashboardEdit.SaveDashboard == true)
                        {
                            // Assigning through the property disposes the previous dashboard
                            // before the new copy takes its place.
                            this.Dashboard = CreateCopy(frmDashboardEdit.Dashboard);
                            this.Refresh();
                            return true;
                        }
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Disposes whatever the base currently holds; callers must replace base.Dashboard
        /// immediately afterwards.
        /// </summary>
        void DisposeDashboard()
        {
            DevExpress.DashboardCommon.Dashboard OldDashBoard = base.Dashboard;
            if (OldDashBoard != null)
            {
                OldDashBoard.Dispose();
            }
        }

        /// <summary>
        /// Unregistered products get a warning and nothing is copied.
        /// </summary>
        public void CopyDashboardToClipboard()
        {
            if (!CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct)
                    {
                        CommonServiceProviders.MessageBox.ShowWarning("The operation is not allowed in trial version. For more information regarding how to order, please check our ordering page or Help About dialog box.", "");
                        return;
                    }
            using (var memoryStream = new MemoryStream())
            {
                DevExpress.XtraPrinting.ImageExportOptions options = new DevExpress.XtraPrinting.ImageExportOptions(ImageFormat.Png);
                options.ExportMode = DevExpress.XtraPrinting.ImageExportMode.SingleFile;

                // Renders this viewer as one PNG image into memory.
                this.ExportToImage(memoryStream, options);
                // The export leaves the position at the end, so the stream is rewound for the
                // Bitmap to read from the start.
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (var bitmap = new System.Drawing.Bitmap(memoryStream))
                {
                    Clipboard.SetImage(bitmap);
                }
            }
        }

        /// <summary>
        /// Renders through a separate 1440x900 viewer sharing this dashboard, so the output size
        /// does not depend on this control's on-screen size; the result is an EMF metafile.
        /// </summary>
        public System.Drawing.Image GetImage()
        {
            using (DashboardViewer dashViewer = new DashboardViewer())
            {
                dashViewer.Dashboard = this.Dashboard;
                dashViewer.Size = new System.Drawing.Size(1440, 900);
                using (var memoryStream = new MemoryStream())
                {
                    DevExpress.XtraPrinting.ImageExportOptions options = new DevExpress.XtraPrinting.ImageExportOptions(ImageFormat.Emf);
                    options.ExportMode = DevExpress.XtraPrinting.ImageExportMode.SingleFile;

                    dashViewer.ExportToImage(memoryStream, options);
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    return new System.Drawing.Imaging.Metafile(memoryStream);
                }
            }
        }

        public void PrintPreview()
        {
            this.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// With bShowFileDialog set and an interactive session, the dialog chooses fname and a
        /// cancel ends the method; otherwise fname is used as given.
        /// </summary>
        public void ExportDocument(string fname = "", bool bShowFileDialog = false)
        {
            if (bShowFileDialog && Environment.UserInteractive == true)
            {
                string defext = "";
                string filter = "";
                defext = "*.pdf";
                filter = "Portable Document Format (*.pdf)|*.pdf|Jpeg Image (*.jpg)|*.jpg|All files (*.*)|*.*";
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = fname;
                saveFileDialog.DefaultExt = defext; 
                saveFileDialog.AddExtension = true;
                saveFileDialog.Filter = filter;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fname = saveFileDialog.FileName;
                }
                else
                    return;

            }
            // The license check comes after the dialog, so an unregistered user picks a file
            // before being warned.
            if (!CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct)
            {
                CommonServiceProviders.MessageBox.ShowWarning("The operation is not allowed in trial version. For more information regarding how to order, please check our ordering page or Help About dialog box.", "");
                return;
            }
            
            GlobalAppProperties.MyAppForms.StatusBarText = "Saving results file " + fname;
            // The extension test is case-insensitive: "Report.JPG" goes to this viewer's image
            // export, any other name is written as PDF.
            if (fname.ToLower().EndsWith(".jpg") == true)
            {
                ExportToImage(fname);
            }
            else
            {
                var options = new DevExpress.XtraPrinting.PdfExportOptions();
                // The PDF title is the file name without its folder, e.g. "C:\out\sales.pdf" gives
                // "sales.pdf".
                options.DocumentOptions.Title = Path.GetFileName(fname);
                options.DocumentOptions.Author = "Ultimate Dashboard Studio - www.vendor.example";
                options.DocumentOptions.Application = "Ultimate Dashboard Studio";
                options.ConvertImagesToJpeg = false;
                // A temporary 1440x900 viewer fixes the page layout independent of the visible
                // control.
                using (DashboardViewer dashViewer = new DashboardViewer())
                {
                    dashViewer.Dashboard = this.Dashboard;
                    dashViewer.Size = new System.Drawing.Size(1440, 900);
                    dashViewer.ExportToPdf(fname, options);
                }
            }
            Helpers.ReportFileSavedSucesffuliy(fname);
        }

        /// <summary>
        /// Follows the same dialog, license and status-bar sequence as ExportDocument, then picks
        /// the image format from the extension.
        /// </summary>
        public void ExportImage(string fname="", bool bShowFileDialog = false)
        {
            if (bShowFileDialog && Environment.UserInteractive == true)
            {
                SaveFileDialog SaveFileDialog = new SaveFileDialog();
                SaveFileDialog.FileName = fname;
                SaveFileDialog.InitialDirectory = My.MyProject.Computer.FileSystem.SpecialDirectories.MyPictures;
                SaveFileDialog.Title = "Save chart";
                SaveFileDialog.Filter = "JPEG pictures (*.jpg)|*.jpg|WMF vector image (*.wmf)|*.wmf|EMF vector image (*.emf)|*.emf";
                SaveFileDialog.DefaultExt = "jpg";
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fname = SaveFileDialog.FileName;
                }
                else
                    return;
            }
            
            if (!CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct)
            {
                CommonServiceProviders.MessageBox.ShowWarning("The operation is not allowed in trial version. For more information regarding how to order, please check our ordering page or Help About dialog box.", "");
                return;
            }
             GlobalAppProperties.MyAppForms.StatusBarText = "Saving file...";

                      
            using (DashboardViewer dashViewer = new DashboardViewer())
            
            {
                dashViewer.Dashboard = this.Dashboard;
                dashViewer.Size = new System.Drawing.Size(1440, 900);
                var options = new DevExpress.XtraPrinting.ImageExportOptions();
                options.ExportMode = DevExpress.XtraPrinting.ImageExportMode.SingleFile;
                // Case-insensitive suffix match: "chart.EMF" is written as EMF; anything not
                // ending in .wmf or .emf, including names with no extension, is written as JPEG.
                if (fname.ToLower().EndsWith(".wmf") == true)
                {
                    options.Format = ImageFormat.Wmf;

                    dashViewer.ExportToImage(fname, options);
                }
                else if (fname.ToLower().EndsWith(".emf") == true)
                {
                    options.Format = ImageFormat.Emf;

                    dashViewer.ExportToImage(fname, options);
                }
               else
                {
                    options.Format = ImageFormat.Jpeg;
                    dashViewer.ExportToImage(fname, options);
                }
                
            }
            Helpers.ReportFileSavedSucesffuliy(fname);
           
        }

        /// <summary>
        /// Sets base.Dashboard directly, so the getter's title hiding is not applied and the
        /// previous dashboard does not pass through DisposeDashboard here.
        /// </summary>
        public void ResetDashboard()
        {
            var dash = new DevExpress.DashboardCommon.Dashboard();
            
                base.Dashboard = dash;
                // Unregistered products get a fixed notice as the dashboard title.
                if (!CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct)
                    base.Dashboard.Title.Text = "Dashboard Title is shown only in full version. Please go to www.vendor.example to buy Dashboard Studio.";
        }
        #region events

        /// <summary>
        /// Only custom connection-string parameters whose name the storage service contains are
        /// replaced; every stored connection whose name matches ignoring case rebuilds the
        /// parameters, so with several matches the last one wins.
        /// </summary>
        void DashboardViewerEx_ConfigureDataConnection(object sender, DashboardConfigureDataConnectionEventArgs e)
        {

            if ((e.ConnectionParameters is CustomStringConnectionParameters) && AlreLor.WinForms.XtraDataSources.XtraDataSourcesHelpers.DefaultConnectionStorageService.Contains(e.ConnectionName))
            {
               
                foreach (var knownConnection in AlreLor.WinForms.XtraDataSources.XtraDataSourcesHelpers.DefaultConnectionStorageService.GetConnections())
                {
                       if (String.Equals(knownConnection.Name, e.ConnectionName, StringComparison.OrdinalIgnoreCase))
                        {

                            e.ConnectionParameters = knownConnection.CreateDataConnectionParameters();
                        }
                }
            }
        }
        /// <summary>
        /// Routes the failure to the app's exception handler with the connection name.
        /// </summary>
        void DashboardViewerEx_ConnectionError(object sender, DashboardConnectionErrorEventArgs e)
        {

            CommonServiceProviders.ExceptionHandler.HandleAppException(string.Format("Dashboard Error: failed to connect to the external data source '{0}'. Please edit the data sources connection in the Dashboard Designer.", e.ConnectionName), e.Exception);
            
            // Handled suppresses the viewer's own error display and Cancel stops the load attempt,
            // so the dashboard opens without that source's data.
            e.Handled = true;
            e.Cancel = true;
        }
        #endregion




    }
    namespace DashboardWizardWizardCustomization
    {
        /// <summary>
        /// OpenFilePath is static, so one value is shared by every instance and must be set before
        /// the wizard is customized; the static constructor starts it as an empty string.
        /// </summary>
        public class DataSourceWizardCustomization : IDashboardDataSourceWizardCustomization
        {
            private static string _OpenFilePath;
            static DataSourceWizardCustomization()
            {
                OpenFilePath = "";
            }
            public DataSourceWizardCustomization()
            {

            }

            public static string OpenFilePath { get => _OpenFilePath; set => _OpenFilePath = value; }

            /// <summary>
            /// Only when a path is set is the stock name page replaced by the custom page; with an
            /// empty path the wizard keeps its normal flow.
            /// </summary>
            public void CustomizeDataSourceWizard(IWizardCustomization<DashboardDataSourceModel> customization)
            {
                if (!string.IsNullOrEmpty(OpenFilePath))
                    customization.RegisterPage<ChooseDataSourceNamePage<DashboardDataSourceModel>, CustomChooseDataSourceNamePage<DashboardDataSourceModel>>();
            }
        }
        /// <summary>
        /// The base page is fixed to DashboardDataSourceModel whatever TModel is, so Model is
        /// always the dashboard data source model.
        /// </summary>
        public class CustomChooseDataSourceNamePage<TModel> : ChooseDataSourceNamePage<DashboardDataSourceModel> where TModel : DevExpress.DataAccess.Wizard.Model.IDataSourceModel
        {
            public CustomChooseDataSourceNamePage(IChooseDataSourceNamePageView view, IDataSourceNameCreationService dataSourceNameCreator) : base(view, dataSourceNameCreator)
            {

            }
            /// <summary>
            /// After the name is chosen, the model is forced to Excel with the preset file path and
            /// the wizard jumps to the file page, skipping the choice of data source type.
            /// </summary>
            public override Type GetNextPageType()
            {
                Model.DataSourceType = DevExpress.DataAccess.Wizard.Model.DataSourceType.Excel;
               
                Model.FileName = DataSourceWizardCustomization.OpenFilePath;
                return typeof(ChooseFilePage<DashboardDataSourceModel>);
            }

        }
    }
}
