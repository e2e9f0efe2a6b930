/*
 * Hosts the chart preview in the designer and turns a press of the Delete key into the
 * HotKeyPressed event instead of normal key handling. Handlers attach through the internal event,
 * and ProcessCmdKey raises it with the pressed key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Charts.Designer.Native;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.NativeWrappers;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts.Designer.Native;
namespace DevExpress.XtraCharts.Designer {
	public class ChartPreviewControl : XtraUserControl {
		HotKeyPressedEventHandler hotKeyPressed;
		IContainer components;

		internal event HotKeyPressedEventHandler HotKeyPressed {
			// Delegate.Combine builds a single multicast field, so a handler added twice runs
			// twice and needs two removals.
			add { hotKeyPressed = (HotKeyPressedEventHandler)Delegate.Combine(hotKeyPressed, value); }
			remove { hotKeyPressed = (HotKeyPressedEventHandler)Delegate.Remove(hotKeyPressed, value); }
		}
		public ChartPreviewControl() {
			InitializeComponent();
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch (keyData) {
				case Keys.Delete:
					if (hotKeyPressed != null)
						hotKeyPressed(this, new HotKeyPressedEventArgs(keyData));
					// This returns true even when no handler is attached, so Delete is treated as
					// handled and never reaches the base processing. Every other key falls through
					// to the base method.
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ChartPreviewControl));
			this.SuspendLayout();
			// 
			// ChartPreviewControl
			// 
			this.Name = "ChartPreviewControl";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
			this.PerformLayout();
		}
#endregion
	}
}
