namespace AlreLor.WinForms
{
    /// <summary>
    /// A page of a BaseWizardForm; CanBack and CanNext enable the wizard's buttons.
    /// </summary>
    public class BaseWizardPage : DevExpress.XtraEditors.XtraUserControl, IWizardPageViewModel
    {
        public BaseWizardPage()
        {
            CanBack = true;
            CanNext = true;
        }

        public bool CanBack { get; set; }

        public bool CanNext { get; set; }

        public bool IsComplete
        {
            get { return CanNext; }
        }

        public bool CanReturn
        {
            get { return CanBack; }
        }
    }
}
