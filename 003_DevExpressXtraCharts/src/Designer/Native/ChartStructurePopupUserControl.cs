/*
 * Base for popup user controls that expose a selected value and tell listeners through ClosePopup
 * when to close; the concrete subclass throws NotImplementedException whenever its value is read.
 */
using System;
using System.ComponentModel;

namespace DevExpress.XtraCharts.Designer.Native {
	public abstract class ChartStructurePopupUserControlBase : DevExpress.XtraEditors.XtraUserControl {
		public event EventHandler<EventArgs> ClosePopup;

		public abstract object SelectedInPopupValue { get; }

		IContainer components;

		protected ChartStructurePopupUserControlBase() {
			InitializeComponent();
		}

		protected void RiseClosePopup() {
			if (ClosePopup != null)
				ClosePopup(this, new EventArgs());
		}

		/// <summary>
		/// Releases the container created in InitializeComponent before base disposal; it is
		/// skipped during finalization, when disposing is false.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			components = new Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	}


	public class ChartStructurePopupUserControl : ChartStructurePopupUserControlBase {
		public override object SelectedInPopupValue { 
			get {
				throw new NotImplementedException("The SelectedInPopupValue must be overridden");
			}
		}
	}
}
