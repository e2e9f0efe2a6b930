/*
 * Wraps a DevExpress PropertyGridControl with a find panel that is always shown and a color picker
 * as the editor for Color properties. Its event and properties pass straight through to that inner
 * grid.
 */
using System.ComponentModel;
using DevExpress.Utils.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using System;
using DevExpress.Charts.Native;
using DevExpress.XtraVerticalGrid.Events;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	public class ChartPropertyGridControl : XtraUserControl {
		IContainer components;
		PropertyGridControl propertyGrid;
		/// <summary>
		/// The event, SelectedObject and ServiceProvider all go straight to propertyGrid, which
		/// InitializeComponent creates in the constructor.
		/// </summary>
		public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors {
			add { propertyGrid.CustomPropertyDescriptors += value; }
			remove { propertyGrid.CustomPropertyDescriptors -= value; }
		}
		public object SelectedObject {
			get { return propertyGrid.SelectedObject; }
			set { propertyGrid.SelectedObject = value; }
		}
		public IServiceProvider ServiceProvider {
			get { return propertyGrid.ServiceProvider; }
			set { propertyGrid.ServiceProvider = value; }
		}
		public ChartPropertyGridControl() {
			InitializeComponent();
			// This maps Color-typed properties to a color-pick editor, and the next lines tell the
			// grid to use its DefaultEditors collection.
			RepositoryItemColorPickEdit colorEditor = new RepositoryItemColorPickEdit();
			this.propertyGrid.DefaultEditors.Add(typeof(Color), colorEditor);
			this.propertyGrid.OptionsBehavior.UseDefaultEditorsCollection = true;
		}
		/// <summary>
		/// UpdateRows asks the grid to refresh its rows, so values changed on SelectedObject
		/// outside the grid can be shown.
		/// </summary>
		public void UpdateProperties() {
			propertyGrid.UpdateRows();
		}
		protected override void Dispose(bool disposing) {
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ChartPropertyGridControl));
			this.propertyGrid = new PropertyGridControl();
			((ISupportInitialize)(this.propertyGrid)).BeginInit();
			this.SuspendLayout();
			this.propertyGrid.AutoGenerateRows = true;
			resources.ApplyResources(this.propertyGrid, "propertyGrid");
			this.propertyGrid.FindPanelVisible = true;
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.OptionsBehavior.ResizeRowHeaders = false;
			this.propertyGrid.OptionsFind.ShowClearButton = false;
			this.propertyGrid.OptionsFind.ShowCloseButton = false;
			this.propertyGrid.OptionsFind.ShowFindButton = false;
			this.propertyGrid.OptionsFind.Visibility = FindPanelVisibility.Always;
			this.Controls.Add(this.propertyGrid);
			this.Name = "ChartPropertyGridControl";
			resources.ApplyResources(this, "$this");
			((ISupportInitialize)(this.propertyGrid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
