/*
 * Hosts the dashboard viewer in a ribbon window whose menu is built from the MainCommands enum,
 * with attributes on the values giving pages, groups and captions. ExecuteCommand is the ribbon's
 * callback; it parses its string argument back to a MainCommands value, runs the matching viewer
 * action or dialog, and then calls Main.OnApplicationCommandFinished. The constructor registers
 * the form as the IReportFileSaved provider, so reported saves and successful opens both update
 * the remembered last file name that the Open dialog starts from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlreLor.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace AlreLor.DashboardStudio
{
    /// <summary>
    /// The main window: shows the open dashboard and runs the program's commands from its ribbon.
    /// </summary>
    public class frmMain : RibbonForm, AlreLor.Services.Logging.IReportFileSaved
    {
        /// <summary>
        /// ExecuteCommand converts its string argument back into one of these values with
        /// Enum.Parse, so a command string that matches no value name throws there.
        /// </summary>
        public enum MainCommands
        {
            [MenuPage("Home"), MenuGroup("File"), MenuItem("Open")]
            Open,
            [MenuItem("New")]
            New,
            [MenuGroup("Dashboard"), MenuItem("Design")]
            Design,
            [MenuItem("Print preview")]
            PrintPreview,
            [MenuGroup("Export"), MenuItem("Export document")]
            ExportDocument,
            [MenuItem("Export image")]
            ExportImage,
            [MenuItem("Copy")]
            Copy,
            [MenuGroup("Application"), MenuItem("Output window")]
            OutputWindow,
            [MenuItem("Properties")]
            Properties,
            [MenuItem("Register")]
            Register,
            [MenuItem("About")]
            About,
            [MenuItem("Exit")]
            Exit
        }

        internal RibbonControl RibbonControl1;
        internal RibbonStatusBar RibbonStatusBar1;
        internal BarStaticItem lblStatusBarText;
        internal ucOutputWindow Output;
        internal DashboardViewerEx DashboardViewerEx1;
        /// <summary>
        /// Holds a single blank 16x16 bitmap, which is image 0 for the status bar label.
        /// </summary>
        private ImageList StatusImages;

        public frmMain()
        {
            // This call must come first, because the next statement uses Output, which it creates.
            InitializeComponent();
            // The program's log lines show in the output window too.
            AlreLor.Services.Logging.MultiLogger.GetCurrentMultiLogger()?.AddLogger(Output.CreateLoggerService());
            // Every save and export reports its file here (Helpers.ReportFileSavedSucesffuliy).
            ServiceProviders.Instance.SetProvider<AlreLor.Services.Logging.IReportFileSaved>(this);
        }

        /// <summary>
        /// The output window starts visible only when the stored preference says so. The ribbon is
        /// created from MainCommands, with ExecuteCommand as its callback.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            DashboardViewerEx1 = new DashboardViewerEx();
            DashboardViewerEx1.Dock = DockStyle.Fill;
            DashboardViewerEx1.Name = "DashboardViewerEx1";
            Controls.Add(DashboardViewerEx1);
            Output = new ucOutputWindow();
            Output.Dock = DockStyle.Bottom;
            Output.Height = 200;
            Output.Name = "Output";
            Output.Visible = MyAppSettings.CheckPreferencesFlags(MyAppSettings.PreferencesEnum.OpenOutputWindowOnStart);
            Controls.Add(Output);
            RibbonControl1 = RibbonMenuHelpers.CreateRibbon(this, typeof(MainCommands), ExecuteCommand);
            StatusImages = new ImageList();
            StatusImages.Images.Add(new Bitmap(16, 16));
            RibbonControl1.Images = StatusImages;
            lblStatusBarText = new BarStaticItem();
            lblStatusBarText.Name = "lblStatusBarText";
            lblStatusBarText.ImageIndex = 0;
            lblStatusBarText.Caption = MyAppContext.CopyrightMessage;
            RibbonControl1.Items.Add(lblStatusBarText);
            RibbonStatusBar1 = new RibbonStatusBar();
            RibbonStatusBar1.Name = "RibbonStatusBar1";
            RibbonStatusBar1.Ribbon = RibbonControl1;
            RibbonStatusBar1.ItemLinks.Add(lblStatusBarText);
            Controls.Add(RibbonStatusBar1);
            Ribbon = RibbonControl1;
            StatusBar = RibbonStatusBar1;
            ClientSize = new Size(1200, 800);
            Name = "frmMain";
            Text = CommonServiceProviders.AppContext.ApplicationNameAndVersion;
            ResumeLayout(false);
            PerformLayout();
        }

        public string StatusBarText
        {
            get { return lblStatusBarText.Caption; }
            set
            {
                lblStatusBarText.Caption = value;
                // Repaints the status bar so that the new caption shows.
                RibbonStatusBar1.Invalidate();
            }
        }

        public void ExecuteCommand(string cmd, ItemClickEventArgs e = null)
        {
            // The finally block runs after every command, including one that throws or a cmd that
            // fails to parse.
            try
            {
                switch ((MainCommands)Enum.Parse(typeof(MainCommands), cmd))
                {
                    case MainCommands.Open:
                        var dlg = new OpenFileDialog();
                        // Starts the dialog at the last file that was opened or reported as saved.
                        dlg.FileName = MyAppSettings.ApplicationState.LastFileName;
                        dlg.Filter = "Dashboard Studio File (*.dashboardstudio)|*.dashboardstudio|All files (*.*)|*.*";
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                            OpenFile(dlg.FileName);
                        break;
                    case MainCommands.New:
                        DashboardViewerEx1.ResetDashboard();
                        break;
                    case MainCommands.Design:
                        DashboardViewerEx1.RunDesigner();
                        break;
                    case MainCommands.PrintPreview:
                        DashboardViewerEx1.PrintPreview();
                        break;
                    case MainCommands.ExportDocument:
                        DashboardViewerEx1.ExportDocument("", true);
                        break;
                    case MainCommands.ExportImage:
                        DashboardViewerEx1.ExportImage("", true);
                        break;
                    case MainCommands.Copy:
                        DashboardViewerEx1.CopyDashboardToClipboard();
                        break;
                    case MainCommands.OutputWindow:
                        Output.Visible = !Output.Visible;
                        // Stores the new visibility as the startup preference, so the next launch
                        // shows or hides the window the same way.
                        MyAppSettings.SetPreferencesFlags(MyAppSettings.PreferencesEnum.OpenOutputWindowOnStart, Output.Visible);
                        break;
                    case MainCommands.Properties:
                        ShowProperties();
                        break;
                    case MainCommands.Register:
                        // The using block disposes the modal form once it closes.
                        using (var fRegister = new frmRegisterProduct())
                            fRegister.ShowDialog(this);
                        break;
                    case MainCommands.About:
                        using (var fAbout = new frmAbout())
                            fAbout.ShowDialog(this);
                        break;
                    case MainCommands.Exit:
                        Close();
                        break;
                }
            }
            finally
            {
                Main.OnApplicationCommandFinished(this);
            }
        }

        /// <summary>
        /// Opens a .dashboardstudio file in the viewer, asking again for the password while it is wrong.
        /// </summary>
        public void OpenFile(string path)
        {
            // The first attempt uses an empty password. Only a WrongPasswordException leads to a
            // prompt, and any other exception reaches the caller.
            string openPassword = "";
            DashboardStudioCommon.DashboardStudioFile file;
            while (true)
            {
                try
                {
                    file = DashboardStudioCommon.DashboardStudioFile.OpenFile(path, openPassword);
                    break;
                }
                catch (DevExpress.Compression.WrongPasswordException)
                {
                    // An empty or null entry returns without changing the viewer. Any other text
                    // is tried on the next pass, so the loop runs until the file opens or the user
                    // gives no password.
                    openPassword = InputBox.ShowPasswordBox("Please enter valid password to open this file", "Password protected dashboard");
                    if (string.IsNullOrEmpty(openPassword))
                        return;
                }
            }

            if (file != null)
            {
                // Only the first dashboard in the file is shown, so an empty DashboardObjects
                // makes this index throw.
                DashboardViewerEx1.Dashboard = file.DashboardObjects[0];
                MyAppSettings.ApplicationState.LastFileName = path;
            }
        }

        /// <summary>
        /// Shows the application options; a settings password, when one is set, must be given first.
        /// </summary>
        private void ShowProperties()
        {
            // Because of short-circuit evaluation, the password prompt appears only when settings
            // protection is on.
            if (MyAppSettings.IsSettingsDialogPasswordProtected && !MyAppSettings.CheckSettingsPassword(InputBox.ShowPasswordBox("Please enter the settings password", "Properties")))
            {
                CommonServiceProviders.MessageBox.ShowWarning("The password is not valid.", "Properties");
                return;
            }

            using (var f = new frmProperties())
            {
                // The property grid edits the live OtherOptions object, and it is written as the
                // application defaults only on OK.
                f.SelectedObject = MyAppSettings.OtherOptions;
                if (f.ShowDialog(this) == DialogResult.OK)
                    MyAppSettings.SaveApplicationDefaults();
            }
        }

        /// <summary>
        /// Called through the IReportFileSaved provider registered in the constructor, it records
        /// the saved file so that the next Open dialog starts there.
        /// </summary>
        public void ReportFileSaved(string fname)
        {
            MyAppSettings.ApplicationState.LastFileName = fname;
        }
    }
}
