/*
 * Base wizard form whose FormLayout is created on first read and kept until another is assigned.
 */
namespace DevExpress.XtraCharts.Wizard {
	public partial class WizardFormBase : DevExpress.XtraEditors.XtraForm {
		DevExpress.XtraCharts.Wizard.WizardFormLayout _formLayout;
		public DevExpress.XtraCharts.Wizard.WizardFormLayout FormLayout { get { return _formLayout ?? (_formLayout = new DevExpress.XtraCharts.Wizard.WizardFormLayout()); } set { _formLayout = value; } }
	}
}
