/*
 * Provides an ITreeMapContainer that does nothing: change and invalidate calls are empty, no
 * events listener is given, skin and design mode read false, and the client area is the default
 * control size at the origin.
 */
using System.Drawing;
using DevExpress.TreeMap;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Helpers;

namespace DevExpress.XtraTreeMap.Native {
	public class EmptyTreeMapContainer : ITreeMapContainer {
		public void Changed() {
		}
		public void Changing() {
		}
		public void Invalidate() {
		}
		public bool IsSkinActive {
			get { return false; }
		}
		public ITreeMapEventsListener EventsListener {
			get { return null; }
		}
		public bool DesignMode {
			get { return false; }
		}
		public Rectangle ClientRectangle {
			get { return new Rectangle(Point.Empty, InnerTreeMap.DefaultMapControlSize); }
		}
	}
}
