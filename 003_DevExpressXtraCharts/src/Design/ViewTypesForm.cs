/*
 * Lets the user choose one series view type from a list filled with every ViewType enum value,
 * confirmed with an OK button.
 */
namespace DevExpress.XtraCharts.Design {
	using System;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	public partial class ViewTypesForm : XtraForm {
		readonly ListBoxControl viewTypes;
		public ViewType EditValue {
			// When nothing is selected, Bar is returned as the default.
			get { return viewTypes.SelectedItem is ViewType ? (ViewType)viewTypes.SelectedItem : ViewType.Bar; }
			set { viewTypes.SelectedItem = value; }
		}
		public ViewTypesForm() {
			viewTypes = new ListBoxControl { Dock = DockStyle.Fill };
			foreach (ViewType viewType in Enum.GetValues(typeof(ViewType)))
				viewTypes.Items.Add(viewType);
			SimpleButton ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			Controls.Add(viewTypes);
			Controls.Add(ok);
			AcceptButton = ok;
			Text = "Series View Types";
		}
	}
}
