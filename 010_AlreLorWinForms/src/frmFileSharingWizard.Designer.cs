using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using static AlreLor.CommonServiceProviders;
using AlreLor.Shared.FileSender;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using WindowsUI = DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace AlreLor.WinForms
{
[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class frmFileSharingWizard : BaseWizardForm
{
	//Form overrides dispose to clean up the component list.
	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		this.SuspendLayout();
		//
		//frmFileSharingWizard
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(120f, 120f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.ClientSize = new System.Drawing.Size(792, 543);
		this.Name = "frmFileSharingWizard";
		this.ResumeLayout(false);

	}

	public frmFileSharingWizard()
	{
		Load += new EventHandler(frmSharingWizard_Load);
		sharingServices = FileSenderService.GetServices();
		pageList = new ucListChooserPage() {Text = "Select sharing method"};
		pageFiles = null;
		pageOptions = new ucPropertiesPage() {Text = "Options"};
		pageFinish = new ucFinishPage() {Text = "Finished", CanBack = true, CanNext = false};
		Files = new List<FileExportDelegate>();
		ZipBeforeShare = false;
		//This call is required by the Windows Form Designer.
		InitializeComponent();
	}

	public List<FileExportDelegate> Files
	{
		get
		{
			return _Files;
		}
		set
		{
			_Files = value;
		}
	}

	public SharingWizardStateClass SharingWizardState
	{
		get
		{
			return _SharingWizardState;
		}
		set
		{
			_SharingWizardState = value;
		}
	}

	public bool ZipBeforeShare
	{
		get
		{
			return _ZipBeforeShare;
		}
		set
		{
			_ZipBeforeShare = value;
		}
	}

	FileSenderService m_SelectedService;

	private void frmSharingWizard_Load(object sender, EventArgs e)
	{
		//set form caption and headline caption and instructions
		Caption = "File Sharing Wizard";
		ucStartPage firstPage = new ucStartPage() {Text = "Start"};
		firstPage.Caption = "Welcome to " + Caption;
		var instructions = new StringBuilder("Follow the simple steps in this Wizard to easily share following file(s): ");
		instructions.AppendLine();
		foreach (FileExportDelegate file in Files)
			instructions.AppendLine(System.IO.Path.GetFileName(file.FilePath));
		firstPage.Instructions = instructions.ToString();

		//fill List control in page list
		pageList.lstListBox.Items.Clear();
		foreach (var item in sharingServices)
			pageList.lstListBox.Items.Add(item.ServiceName);
		view.AddDocument((Control)firstPage);
		if (Files.Count > 1)
		{
			pageFiles = new ucCheckedListChooserPage() {Text = "Select files"};
			//fill filenames so the user can only select files for sharing
      foreach (FileExportDelegate file in Files)
				pageFiles.lstListBox.Items.Add(System.IO.Path.GetFileName(file.FilePath));
			pageFiles.lstListBox.Items[0].CheckState = CheckState.Checked;
			view.AddDocument(pageFiles);
		}
		view.AddDocument(pageList);
		view.AddDocument(pageOptions);
		view.AddDocument(pageFinish);

		foreach (WindowsUI.Document doc in WindowsUIView1.Documents)
			PageGroup1.Items.Add(doc);
		LoadPersistentState();
	}
	protected async void ProcessPageStart(object sender)
	{
        try
        {
            m_SelectedService.Files.Clear();
            PreventClosingWizard = true;
            WorkingIndicator.Current.StartAnimation(this, "File sharing in progress");
            if (GlobalProperties.AppContext.Extensions?.IsTrialExpired == true)
            {
                WorkingIndicator.Current.StopAnimation();
                Prev();
                return;
            }
            if (pageFiles != null)
            {
                foreach (int chkIndex in pageFiles.lstListBox.CheckedIndices)
                {
                    try
                    {
                        Files[chkIndex].ExportDelegate(Files[chkIndex].FilePath);
                        m_SelectedService.Files.Add(Files[chkIndex].FilePath);
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.HandleAppException("Error Exporting File", ex);
                    }
                }
            }
            else
            {
                try
                {
                    Files[0].ExportDelegate(Files[0].FilePath);
                    m_SelectedService.Files.Add(Files[0].FilePath);
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleAppException("Error Exporting File", ex);
                }
            }
            string processResult = await m_SelectedService.SendFilesAsync();
            pageFinish.txtFinisfh.Text = processResult;
            GlobalProperties.Logger.Info("Share Wizard Finished successfully:\r\n" + processResult);
            m_SelectedService.Files.Clear();
            SharingWizardState.SelectedServiceProperties = m_SelectedService;
            PersistentStateSvc.SetState("ShareingWizStateClass", SharingWizardState);
        }
        catch (Exception ex)
        {
            WorkingIndicator.Current.StopAnimation();
            ExceptionHandler.HandleAppException(ex);
            Prev();
        }
        finally
        {
            PreventClosingWizard = false;
            WorkingIndicator.Current.StopAnimation();
        }
    }

	public class SharingWizardStateClass
	{
		private int _SelectedIndex;
		public int SelectedIndex
		{
			get
			{
				return _SelectedIndex;
			}
			set
			{
				_SelectedIndex = value;
			}
		}

    private object _SelectedServiceProperties;
		public object SelectedServiceProperties
		{
			get
			{
				return _SelectedServiceProperties;
			}
			set
			{
				_SelectedServiceProperties = value;
			}
		}

		public SharingWizardStateClass()
		{
			SelectedIndex = 0;
			SelectedServiceProperties = null;
		}
	}

	public void LoadPersistentState()
	{
		try
		{
			SharingWizardState = PersistentStateSvc.GetState<SharingWizardStateClass>("ShareingWizStateClass");
			pageList.lstListBox.SelectedIndex = SharingWizardState.SelectedIndex;
			if (SharingWizardState.SelectedServiceProperties != null && sharingServices[SharingWizardState.SelectedIndex].GetType() == SharingWizardState.SelectedServiceProperties.GetType())
			{
				string serviceName;
				serviceName = sharingServices[SharingWizardState.SelectedIndex].ServiceName;
				sharingServices[SharingWizardState.SelectedIndex] = (FileSenderService)SharingWizardState.SelectedServiceProperties;
				sharingServices[SharingWizardState.SelectedIndex].ServiceName = serviceName;
			}
		}
		catch (Exception ex)
		{
			if (Debugger.IsAttached)
				ExceptionHandler.HandleAppException(ex);

		}
	}

	protected override string GetLabelBack()
	{
		string result;
		if (CurrentPage == pageFinish)
		{
			result = "Start Over Again";
		}
		else
		{
			result = base.GetLabelBack();
		}
		return result;
	}

	protected override string GetLabelNext()
	{
		string result;
		if (CurrentPage == pageOptions)
		{
			result = "Start";
		}
		else
		{
			result = "Next";
		}
		return result;
	}

	protected override void OnNext()
	{
		if (CurrentPage == pageList)
		{
			//write types of services into objects
			m_SelectedService = sharingServices[pageList.lstListBox.SelectedIndex];
			pageOptions.propGrid.SelectedObject = m_SelectedService;
			pageOptions.propGrid.Update();
			SharingWizardState.SelectedIndex = pageList.lstListBox.SelectedIndex;
			SharingWizardState.SelectedServiceProperties = m_SelectedService;
		}
		else if (CurrentPage == pageOptions)
		{
			ProcessPageStart(this);
		}
		else if (CurrentPage == pageFiles)
		{
			if (pageFiles.lstListBox.CheckedItems.Count == 0)
			{
        XtraMessageBox.Show("Please select at least one file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}
		Next();
	}

	protected override void OnPrev()
	{
		if (CurrentPage == pageFinish)
		{
			ActivatePage(1);
		}
		else
		{
			Prev();
		}
	}

	private List<FileSenderService> sharingServices;
	public class FileExportDelegate
	{
		public string FilePath;
    public Action<string> ExportDelegate;
    public FileExportDelegate()
		{
			ExportDelegate = null;
		}
	}
	private ucListChooserPage pageList;
  private ucCheckedListChooserPage pageFiles;
	private ucPropertiesPage pageOptions;
	private ucFinishPage pageFinish;
	private List<FileExportDelegate> _Files;
	private SharingWizardStateClass _SharingWizardState;
	private bool _ZipBeforeShare;
}
}
