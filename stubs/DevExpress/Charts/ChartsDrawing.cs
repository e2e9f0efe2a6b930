// Plain stand-in additions for the vendor's drawing cache, skins, spin editor, check editor and data context that the charts designer uses.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
	public partial class GraphicsCache {
		public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
		public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
	}
}
namespace DevExpress.Skins {
	public partial class Skin {
		/// <summary>
		/// Gives the colour back unchanged in this stub, unlike DevExpress skins, which map a
		/// system colour to the skin's own colour.
		/// </summary>
		public Color GetSystemColor(Color color) { return color; }
	}
}
namespace DevExpress.XtraEditors {
	public partial class SpinEdit {
		public decimal Value {
			get { decimal value; return decimal.TryParse(Text, out value) ? value : 0m; }
			set { Text = value.ToString(); }
		}
		public event EventHandler ValueChanged;
		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}
	}
}
namespace DevExpress.Data.Browsing {
	public partial class DataContext {
		public string GetDataSourceDisplayName(object dataSource, string dataMember) {
			DataTable table = dataSource as DataTable;
			if (table != null)
				return table.TableName;
			IComponent component = dataSource as IComponent;
			if (component != null && component.Site != null)
				return component.Site.Name;
			return dataSource == null ? string.Empty : dataSource.GetType().Name;
		}
	}
}
namespace DevExpress.XtraEditors {
	public partial class VistaCalendarControl {
		public object EditValue {
			get { return SelectionStart; }
			set { if (value is DateTime) SetDate((DateTime)value); }
		}
		public event EventHandler EditValueChanged;
		protected override void OnDateChanged(DateRangeEventArgs drevent) {
			base.OnDateChanged(drevent);
			if (EditValueChanged != null)
				EditValueChanged(this, EventArgs.Empty);
		}
	}
}
namespace DevExpress.XtraEditors {
	public partial class CheckEdit {
		EventHandler checkStateChanged;
		bool boxHooked;
		public event EventHandler CheckStateChanged {
			add {
				if (!boxHooked)
					Box.CheckStateChanged += (sender, e) => { if (checkStateChanged != null) checkStateChanged(this, e); };
				boxHooked = true;
				checkStateChanged += value;
			}
			remove { checkStateChanged -= value; }
		}
	}
}
