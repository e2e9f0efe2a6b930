/*
 * Hosts a DevExpress DashboardDesigner that edits the Dashboard handed to the constructor, and
 * takes over the designer's own open and save commands so that files go through
 * DashboardStudioFile with password retry and a save-options dialog. m_FileName is shared by
 * opening and saving: an empty value or Save As asks for a path, otherwise saves go back to the
 * last file. A successful save sets saveDashboard_Renamed, which SaveDashboard exposes and the
 * closing handler turns into DialogResult.Yes. GetLayoutString and SetLayoutString round-trip the
 * dashboard as Base64 of its XML, and the Load handler configures the data source wizard and swaps
 * in the application-wide connection storage.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraBars;
using static AlreLor.CommonServiceProviders;
using AlreLor.WinForms;
using AlreLor.Extensions;
using DevExpress.DataAccess.Wizard.Services;
using AlreLor.WinForms.XtraDataSources;
using DevExpress.XtraPrinting;
namespace AlreLor.DashboardStudio
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial
	class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Like the accessors that follow, this property only reads and writes its backing field,
		/// with no synchronization or extra logic.
		/// </summary>
		internal virtual DevExpress.DashboardWin.Bars.PivotLayoutRibbonPageGroup PivotLayoutRibbonPageGroup1
		{
			get { return _PivotLayoutRibbonPageGroup1; }
			set { _PivotLayoutRibbonPageGroup1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.TreeViewOptionsRibbonPageGroup TreeViewOptionsRibbonPageGroup1
		{
			get { return _TreeViewOptionsRibbonPageGroup1; }
			set { _TreeViewOptionsRibbonPageGroup1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.DateFilterToolsRibbonPageCategory DateFilterToolsRibbonPageCategory1
		{
			get { return _DateFilterToolsRibbonPageCategory1; }
			set { _DateFilterToolsRibbonPageCategory1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage18
		{
			get { return _DataRibbonPage18; }
			set { _DataRibbonPage18 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.InteractivitySettingsRibbonPageGroup InteractivitySettingsRibbonPageGroup17
		{
			get { return _InteractivitySettingsRibbonPageGroup17; }
			set { _InteractivitySettingsRibbonPageGroup17 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage19
		{
			get { return _DashboardItemDesignRibbonPage19; }
			set { _DashboardItemDesignRibbonPage19 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.DateFilterLayoutRibbonPageGroup DateFilterLayoutRibbonPageGroup1
		{
			get { return _DateFilterLayoutRibbonPageGroup1; }
			set { _DateFilterLayoutRibbonPageGroup1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.DateFilterInteractivityRibbonPageGroup DateFilterInteractivityRibbonPageGroup1
		{
			get { return _DateFilterInteractivityRibbonPageGroup1; }
			set { _DateFilterInteractivityRibbonPageGroup1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.TabPageToolsRibbonPageCategory TabPageToolsRibbonPageCategory1
		{
			get { return _TabPageToolsRibbonPageCategory1; }
			set { _TabPageToolsRibbonPageCategory1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.DataRibbonPage DataRibbonPage19
		{
			get { return _DataRibbonPage19; }
			set { _DataRibbonPage19 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.MasterFilterRibbonPageGroup MasterFilterRibbonPageGroup13
		{
			get { return _MasterFilterRibbonPageGroup13; }
			set { _MasterFilterRibbonPageGroup13 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage20
		{
			get { return _DashboardItemDesignRibbonPage20; }
			set { _DashboardItemDesignRibbonPage20 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.CommonItemDesignRibbonPageGroup CommonItemDesignRibbonPageGroup19
		{
			get { return _CommonItemDesignRibbonPageGroup19; }
			set { _CommonItemDesignRibbonPageGroup19 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.TabPageLayoutRibbonPageGroup TabPageLayoutRibbonPageGroup1
		{
			get { return _TabPageLayoutRibbonPageGroup1; }
			set { _TabPageLayoutRibbonPageGroup1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.TabContainerToolsRibbonPageCategory TabContainerToolsRibbonPageCategory1
		{
			get { return _TabContainerToolsRibbonPageCategory1; }
			set { _TabContainerToolsRibbonPageCategory1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.DashboardItemDesignRibbonPage DashboardItemDesignRibbonPage21
		{
			get { return _DashboardItemDesignRibbonPage21; }
			set { _DashboardItemDesignRibbonPage21 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.TabContainerReorderTabsRibbonPageGroup TabContainerReorderTabsRibbonPageGroup1
		{
			get { return _TabContainerReorderTabsRibbonPageGroup1; }
			set { _TabContainerReorderTabsRibbonPageGroup1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.TabContainerOperationRibbonPageGroup TabContainerOperationRibbonPageGroup1
		{
			get { return _TabContainerOperationRibbonPageGroup1; }
			set { _TabContainerOperationRibbonPageGroup1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.TabPageOperationRibbonPageGroup TabPageOperationRibbonPageGroup1
		{
			get { return _TabPageOperationRibbonPageGroup1; }
			set { _TabPageOperationRibbonPageGroup1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.FederationDataSourceQueryRibbonPageGroup FederationDataSourceQueryRibbonPageGroup1
		{
			get { return _FederationDataSourceQueryRibbonPageGroup1; }
			set { _FederationDataSourceQueryRibbonPageGroup1 = value; }
		}
		internal virtual DevExpress.DashboardWin.Bars.SkinPaletteGalleryRibbonPageGroup SkinPaletteGalleryRibbonPageGroup1
		{
			get { return _SkinPaletteGalleryRibbonPageGroup1; }
			set { _SkinPaletteGalleryRibbonPageGroup1 = value; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode()]
		public frmDashboardEdit(DevExpress.DashboardCommon.Dashboard dashboard) : base()
		{
			// Load is subscribed and the fields are reset before InitializeComponent, and the
			// dashboard is assigned after it, because DashboardDesigner1 only exists once
			// InitializeComponent has run.
			Load += frmDashboardEdit_Load;
			saveDashboard_Renamed = false;
			m_FileName = "";
			InitializeComponent();
			DashboardDesigner1.Dashboard = dashboard;
			// The ribbon style is copied from the main form, so the application's MainForm must be
			// a frmMain or this cast throws.
			RibbonControl1.RibbonStyle = ((frmMain) GlobalAppProperties.MyAppForms.MainForm).RibbonControl1.RibbonStyle;
		}
		/// <summary>
		/// Saves the dashboard XML to memory, reads the bytes as UTF-8 text, re-encodes that text
		/// and Base64-encodes it; for example, XML bytes for "&lt;a/&gt;" give "PGEvPg==".
		/// SetLayoutString reverses this.
		/// </summary>
		public string GetLayoutString()
		{
			string strString = "";
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				this.Dashboard.SaveToXml(ms);
				string strXml = System.Text.Encoding.UTF8.GetString(ms.ToArray());
				strString = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(strXml));
			}
			
			
			return strString;
		}
		public void SetLayoutString(string layoutData)
		{
			try
			{
				// Null or empty input leaves the current dashboard untouched and shows nothing.
				if ((layoutData == null) | (layoutData == ""))
				{
					return;
				}
				
				// Input that is not valid Base64 throws here, before anything is loaded, and ends
				// in the message box below.
				byte[] bdata = System.Convert.FromBase64String(layoutData);
				using (System.IO.MemoryStream ms = new System.IO.MemoryStream(bdata))
				{
					this.Dashboard.LoadFromXml(ms);
					ms.Seek(0, System.IO.SeekOrigin.Begin);
				}
				
				Refresh();
			}
			catch (System.Exception ex)
			{
				Interaction.MsgBox(ex.ToString());
			}
		}
		/// <summary>
		/// Reads through to the designer, so after OpenFile replaces the designer's dashboard this
		/// returns the new one, not the constructor argument.
		/// </summary>
		public DevExpress.DashboardCommon.Dashboard Dashboard
		{
			get
			{
				return DashboardDesigner1.Dashboard;
			}
		}
		
		
		
		/// <summary>
		/// True only after DashboardSaving has written a file from this form; opening a file does
		/// not set it.
		/// </summary>
		public bool SaveDashboard
		{
			get
			{
				return saveDashboard_Renamed;
			}
		}
		private void frmDashboardEdit_Load(object sender, EventArgs e)
		{
			// Falls back to a fixed caption when the dashboard has no title object.
			if (this.Dashboard.Title != null)
			{
				this.Text = this.Dashboard.Title.Text + " - Design";
			}
			else
			{
				this.Text = "Dashboard Designer";
			}
			this.DashboardDesigner1.LookAndFeel.SkinName = MyAppSettings.ApplicationStyle;

			// The wizard options below are set on every Load, before the user can open the data
			// source wizard.
			this.DashboardDesigner1.DataSourceWizard.AvailableDataSourceTypes = (DevExpress.DashboardWin.DashboardDesignerDataSourceType)81;
			this.DashboardDesigner1.DataSourceWizard.ShowConnectionsFromAppConfig = false;
			this.DashboardDesigner1.DataSourceWizard.ShowDataSourceNamePage = true;
			this.DashboardDesigner1.DataSourceWizard.SqlWizardSettings.AvailableDataProviders = (DevExpress.DataAccess.UI.Wizard.SqlDataProviders)524287;
			this.DashboardDesigner1.DataSourceWizard.SqlWizardSettings.DatabaseCredentialsSavingBehavior = (DevExpress.DataAccess.Wizard.SensitiveInfoSavingBehavior)0;
			this.DashboardDesigner1.DataSourceWizard.SqlWizardSettings.EnableCustomSql = true;
			this.DashboardDesigner1.EnableWaitForm = true;
			// OpenFile sets a static path on this customization class to steer the wizard toward a
			// spreadsheet or text file.
			this.DashboardDesigner1.DataSourceWizardCustomization = new DashboardWizardWizardCustomization.DataSourceWizardCustomization();


			//clears connection storage that comes with DashboardDesigner1 & replaces it with one that is application wide
			this.DashboardDesigner1.ServiceContainer.RemoveService(typeof(IConnectionStorageService));
			this.DashboardDesigner1.ServiceContainer.AddService(typeof(IConnectionStorageService), AlreLor.WinForms.XtraDataSources.XtraDataSourcesHelpers.DefaultConnectionStorageService);
			this.DashboardDesigner1.DataSourceOptions.ObjectDataSourceLoadingBehavior = (DevExpress.DataAccess.DocumentLoadingBehavior)2;
			// The View ribbon page is hidden on every load.
			this.ViewRibbonPage1.Visible = false;
		}
		
		
		private void DashboardViewerEx_ConfigureDataConnection(object sender, DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventArgs e)
		{
			// Only custom connection-string parameters whose name the shared storage contains are
			// replaced; any other connection keeps the parameters stored in the dashboard.
			if (((DevExpress.DataAccess.Sql.ConfigureDataConnectionEventArgs)e).ConnectionParameters is DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters && AlreLor.WinForms.XtraDataSources.XtraDataSourcesHelpers.DefaultConnectionStorageService.Contains(((DevExpress.DataAccess.Sql.ConfigureDataConnectionEventArgs)e).ConnectionName))
			{
				foreach (var conn in AlreLor.WinForms.XtraDataSources.XtraDataSourcesHelpers.DefaultConnectionStorageService.GetConnections())
				{
					// Names match ignoring case, and if several stored connections match, the last
					// one in the loop wins.
					if (string.Equals(((DevExpress.DataAccess.Sql.ConfigureDataConnectionEventArgs)e).ConnectionName, conn.Name, StringComparison.OrdinalIgnoreCase))
					{
						((DevExpress.DataAccess.Sql.ConfigureDataConnectionEventArgs)e).ConnectionParameters = conn.CreateDataConnectionParameters();
					}
				}
			}
		}
		
		private void DashboardDesigner1_DashboardClosing(object sender, DevExpress.DashboardWin.DashboardClosingEventArgs e)
		{
			// A form that saved at least once closes with DialogResult.Yes, so a caller using
			// ShowDialog can tell a saved session from a plain close.
			if (saveDashboard_Renamed)
				DialogResult = DialogResult.Yes;
		}
		
		private void DashboardDesigner1_DashboardOpening(object sender, DevExpress.DashboardWin.DashboardOpeningEventArgs e)
		{
			// Marking the event handled stops the designer's built-in open; cancelling the dialog
			// leaves the current dashboard and m_FileName unchanged.
			e.Handled = true;
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Multiselect = false;
			dlg.FileName = System.IO.Path.GetFileNameWithoutExtension(m_FileName);
			dlg.DefaultExt = "dashboardstudio";
			dlg.AddExtension = true;
			// Quote characters are added and then stripped again, so the filter is just the
			// literal pattern text.
			dlg.Filter = (Microsoft.VisualBasic.Strings.ChrW(34) + "Dashboard Studio File (*.dashboardstudio)|*.dashboardstudio|All files (*.*)|*.*" + Microsoft.VisualBasic.Strings.ChrW(34)).Replace(Microsoft.VisualBasic.Strings.ChrW(34).ToString(), "");
			
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				m_FileName = dlg.FileName;
				OpenFile(m_FileName);
			}
		}
		
		private void DashboardDesigner1_DashboardSaving(object sender, DevExpress.DashboardWin.DashboardSavingEventArgs e)
		{
			// The designer's built-in save is suppressed; e.Saved is set only when a file is
			// actually written below.
			e.Handled = true;
			
			//file hasn't been saved yet or saving new copy
			string strPath = m_FileName;
			// The non-short-circuit | evaluates both tests; a dialog appears for a first save or
			// Save As, and cancelling it returns with nothing saved.
			if (strPath == "" | e.Command == DevExpress.DashboardWin.DashboardSaveCommand.SaveAs)
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.FileName = System.IO.Path.GetFileNameWithoutExtension(strPath);
				dlg.DefaultExt = "dashboardstudio";
				dlg.AddExtension = true;
				dlg.Filter = (Microsoft.VisualBasic.Strings.ChrW(34) + "Dashboard Studio File (*.dashboardstudio)|*.dashboardstudio|All files (*.*)|*.*" + Microsoft.VisualBasic.Strings.ChrW(34)).Replace(Microsoft.VisualBasic.Strings.ChrW(34).ToString(), "");
				if (dlg.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				strPath = dlg.FileName;
			}
			
			// Cancelling the options dialog also aborts the save, even after a path was chosen.
			var f = new frmDashboardSaveOptions();
			f.Owner = this;
			if (f.ShowDialog() == DialogResult.OK)
			{
				var file = new DashboardStudioCommon.DashboardStudioFile();
				// Each file written here holds exactly one dashboard, the designer's current one.
				file.DashboardObjects = new DevExpress.DashboardCommon.Dashboard[] {Dashboard};
				file.CreateFile(strPath, f.DashboardOptions);
				// Remembering the path lets the next plain Save skip the file dialog.
				m_FileName = strPath;
				e.Saved = true;
				saveDashboard_Renamed = true;

				Helpers.ReportFileSavedSucesffuliy(strPath);
			}
		}
		
		private void btnDashboardHelp_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The help file is looked up beside the executable, and any failure to start it
				// goes to the shared exception handler.
				System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, (Microsoft.VisualBasic.Strings.ChrW(34) + @"Help\DashboardHelp.chm" + Microsoft.VisualBasic.Strings.ChrW(34)).Replace(Microsoft.VisualBasic.Strings.ChrW(34).ToString(), "")));
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleAppException(ex);
			}
		}
		public void OpenFile(string path)
		{
			// Spreadsheet and delimited text files are not opened as dashboards; they are passed
			// to the data source wizard instead.
			if (System.IO.Path.GetExtension(path).IsIn(new string[] {".xls", ".xlsx", ".csv", ".tsv"}, false))
			{
					AlreLor.DashboardStudio.DashboardWizardWizardCustomization.DataSourceWizardCustomization.OpenFilePath = path;
				this.DashboardDesigner1.ShowDataSourceWizard();
				// The static path is cleared after the wizard returns so that later wizard runs do
				// not reuse it.
				AlreLor.DashboardStudio.DashboardWizardWizardCustomization.DataSourceWizardCustomization.OpenFilePath = "";
				return;
			}
			string openPassword = "";
			DashboardStudioCommon.DashboardStudioFile file = null;
			// The first attempt uses an empty password; each WrongPasswordException asks again,
			// and an empty or cancelled entry stops without changing the dashboard. Other
			// exceptions are not caught here and reach the caller.
			while (true)
			{
				try
				{
					file = DashboardStudioCommon.DashboardStudioFile.OpenFile(path, openPassword);
				}
				catch (DevExpress.Compression.WrongPasswordException)
				{
					openPassword = InputBox.ShowPasswordBox((Microsoft.VisualBasic.Strings.ChrW(34) + "Please enter valid password to open this file" + Microsoft.VisualBasic.Strings.ChrW(34)).Replace(Microsoft.VisualBasic.Strings.ChrW(34).ToString(), ""), (Microsoft.VisualBasic.Strings.ChrW(34) + "Password protected dashboard" + Microsoft.VisualBasic.Strings.ChrW(34)).Replace(Microsoft.VisualBasic.Strings.ChrW(34).ToString(), ""));
					if (string.IsNullOrEmpty(openPassword))
					{
						return;
					}
					
					continue;
				}
				
				break;
			}
			
			
			if (!object.ReferenceEquals(file, null))
			{
				// Only the first dashboard in the file is loaded into the designer.
				this.DashboardDesigner1.Dashboard = file.DashboardObjects[0];
			}
			
		}
		
		private void DashboardViewerEx_ConnectionError(object sender, DevExpress.DashboardCommon.DashboardConnectionErrorEventArgs e)
		{
			// The failure is reported with the connection name; setting Handled and Cancel then
			// stops the designer's own error handling and the data load.
			ExceptionHandler.HandleAppException(string.Format("Dashboard Error: failed to connect to the external data source '{0}'. Please edit the data sources connection in the Dashboard Designer.", e.ConnectionName), e.Exception);
			e.Handled = true;
			e.Cancel = true;
		}
	}
}
