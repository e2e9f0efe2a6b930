/*
 * Lets the user pick which legend a chart element targets from a drop-down list. The list starts
 * with a null entry, which stands for the chart's default legend, followed by every legend in
 * chart.Legends. Picking an entry after a left click, or creating a new legend with the button,
 * stores it in currentLegend and closes the drop-down. ActualLegend then resolves a null choice to
 * chart.Legend.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.XtraCharts.Native;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Chart = DevExpress.XtraCharts.Native.Chart;
namespace DevExpress.XtraCharts.Design {
	public class LegendTargetEditControl : XtraUserControl {
		readonly IWindowsFormsEditorService edSvc;
		readonly Chart chart;
		/// <summary>
		/// Set only by a left mouse click, so selection changes without one do not close the
		/// drop-down.
		/// </summary>
		bool shouldClose;
		/// <summary>
		/// True while the list is filled, so the selection handler ignores the changes made there.
		/// </summary>
		bool loading;
		Legend currentLegend;
		System.ComponentModel.IContainer components = null;
		ListBoxControl lbLegends;
		SimpleButton btnNewLegend;
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Legend ActualLegend { get { return currentLegend ?? chart.Legend; } }
		LegendTargetEditControl() {
			InitializeComponent();
		}
		public LegendTargetEditControl(IWindowsFormsEditorService edSvc, Chart chart, Legend currentLegend)
			: this() {
			this.edSvc = edSvc;
			this.chart = chart;
			this.currentLegend = currentLegend;
			loading = true;
			try {
				List<Legend> legends = new List<Legend>();
				legends.Add(null);
				legends.AddRange(chart.Legends);
				foreach(Legend legend in legends)
					lbLegends.Items.Add(new LegendTargetItem(legend, chart));
				// A fresh item can be selected because items compare equal when they wrap the same
				// legend reference, null included.
				lbLegends.SelectedItem = new LegendTargetItem(currentLegend, chart);
			} finally {
				loading = false;
			}
		}
		void lbLegends_MouseClick(object sender, MouseEventArgs e) {
			if(e.Button == MouseButtons.Left)
				shouldClose = true;
		}
		void lbLegends_SelectedIndexChanged(object sender, EventArgs e) {
			if(!loading) {
				currentLegend = ((LegendTargetItem)(lbLegends.SelectedValue)).Legend;
				if(shouldClose)
					edSvc.CloseDropDown();
			}
		}
		void btnNewLegend_Click(object sender, EventArgs e) {
			Legend newLegend = new Legend(chart.Legends.GenerateName());
			CommonUtils.AddWithoutChanged(chart.Legends, newLegend);
			currentLegend = newLegend;
			edSvc.CloseDropDown();
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LegendTargetEditControl));
			this.lbLegends = new ListBoxControl();
			this.btnNewLegend = new SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.lbLegends)).BeginInit();
			this.SuspendLayout();
			this.lbLegends.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(this.lbLegends, "lbLegends");
			this.lbLegends.HotTrackItems = true;
			this.lbLegends.Name = "lbLegends";
			this.lbLegends.SelectedIndexChanged += new EventHandler(this.lbLegends_SelectedIndexChanged);
			this.lbLegends.MouseClick += new MouseEventHandler(this.lbLegends_MouseClick);
			resources.ApplyResources(this.btnNewLegend, "btnNewLegend");
			this.btnNewLegend.Name = "btnNewLegend";
			this.btnNewLegend.Click += new EventHandler(this.btnNewLegend_Click);
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoValidate = AutoValidate.Disable;
			this.Controls.Add(this.lbLegends);
			this.Controls.Add(this.btnNewLegend);
			this.Name = "LegendTargetEditControl";
			((System.ComponentModel.ISupportInitialize)(this.lbLegends)).EndInit();
			this.ResumeLayout(false);
		}
		class LegendTargetItem {
			readonly Legend legend;
			readonly Chart chart;
			public Legend Legend { get { return legend; } }
			public LegendTargetItem(Legend legend, Chart chart) {
				this.legend = legend;
				this.chart = chart;
			}
			public override string ToString() {
				// The null entry shows the chart's default legend name.
				return legend != null ? legend.Name : chart.Legend.Name;
			}
			public override bool Equals(object obj) {
				LegendTargetItem item = obj as LegendTargetItem;
				return item != null && ReferenceEquals(item.legend, legend);
			}
			public override int GetHashCode() {
				return base.GetHashCode();
			}
		}
	}
}
