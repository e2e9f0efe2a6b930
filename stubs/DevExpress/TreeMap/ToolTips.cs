// Plain stand-in for the vendor tooltip controller (DevExpress.Utils.ToolTipController): it watches the
// mouse over its client controls, asks each client (IToolTipControlClient) for the object under the
// pointer and shows the text in a Windows Forms ToolTip (when the control is on a form).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils {
	public partial interface IToolTipControlClient {
		bool ShowToolTips { get; }
		ToolTipControlInfo GetObjectInfo(Point point);
	}
	public partial class ToolTipControlInfo {
		public ToolTipControlInfo(object obj, string text) {
			Object = obj;
			Text = text;
		}
		public object Object { get; set; }
		public string Text { get; set; }
	}
	public partial class ToolTipController : Component {
		static ToolTipController defaultController;
		readonly List<Control> clients = new List<Control>();
		readonly ToolTip toolTip = new ToolTip();
		ToolTipControlInfo activeInfo;
		Control activeControl;
		public static ToolTipController DefaultController {
			get {
				if(defaultController == null) defaultController = new ToolTipController();
				return defaultController;
			}
		}
		public ToolTipController() { }
		public void AddClientControl(Control control) {
			if(control == null || clients.Contains(control)) return;
			clients.Add(control);
			control.MouseMove += OnClientMouseMove;
			control.MouseLeave += OnClientMouseLeave;
		}
		public void RemoveClientControl(Control control) {
			if(control == null || !clients.Remove(control)) return;
			control.MouseMove -= OnClientMouseMove;
			control.MouseLeave -= OnClientMouseLeave;
			if(activeControl == control) HideHint();
		}
		void OnClientMouseMove(object sender, MouseEventArgs e) {
			ProcessPoint((Control)sender, e.Location);
		}
		void OnClientMouseLeave(object sender, EventArgs e) {
			if(activeControl == sender) HideHint();
		}
		// Asks the client for the object under the point and shows, keeps or hides the tooltip.
		void ProcessPoint(Control control, Point point) {
			IToolTipControlClient client = control as IToolTipControlClient;
			ToolTipControlInfo info = client != null && client.ShowToolTips ? client.GetObjectInfo(point) : null;
			if(info == null || string.IsNullOrEmpty(info.Text)) {
				HideHint();
				return;
			}
			if(activeInfo != null && activeControl == control && Equals(activeInfo.Object, info.Object) && activeInfo.Text == info.Text)
				return;
			activeInfo = info;
			activeControl = control;
			if(control.IsHandleCreated && control.TopLevelControl is Form)
				toolTip.Show(info.Text, control, point.X + 12, point.Y + 16);
		}
		void HideHint() {
			if(activeControl != null && !activeControl.IsDisposed) toolTip.Hide(activeControl);
			activeInfo = null;
			activeControl = null;
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				foreach(Control control in clients.ToArray())
					RemoveClientControl(control);
				toolTip.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
