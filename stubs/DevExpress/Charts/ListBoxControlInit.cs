// Plain stand-in addition for the vendor's list box control: the designer-code calls that charts editor forms make on it.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
namespace DevExpress.XtraEditors {
	public partial class ListBoxControl : ISupportInitialize {
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public new BorderStyles BorderStyle {
			get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
			set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
		}
		public bool HotTrackItems { get; set; }
	}
}
