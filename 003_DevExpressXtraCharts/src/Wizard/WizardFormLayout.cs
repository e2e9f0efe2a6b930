namespace DevExpress.XtraCharts.Wizard {
	public partial class WizardFormLayout {
	}
}
