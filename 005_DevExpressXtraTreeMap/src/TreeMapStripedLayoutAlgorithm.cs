/*
 * Striped layout with a LastStripeMinThickness setting kept within 0 to 1, default 0.025. That
 * setting and Direction are passed into each new StripedAlgorithm. Assign copies the setting, and
 * Equals compares it together with the base type and Direction check.
 */
using System;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Drawing;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap {
	public class TreeMapStripedLayoutAlgorithm : TreeMapLayoutAlgorithmBase {
		double lastStripeMinThickness = 0.025;
		[XtraSerializableProperty, DevExpressXtraTreeMapLocalizedDescription("TreeMapStripedLayoutAlgorithmLastStripeMinThickness")]
		[DefaultValue(0.025)]
		public double LastStripeMinThickness {
			get { return lastStripeMinThickness; }
			set {
				// Clamping happens before the comparison, so setting 1.5 stores 1 and raises a
				// change only if the value was not already 1.
				double val = CoerceValue(value);
				if(lastStripeMinThickness != val) {
					ApplyPropertyChanging();
					lastStripeMinThickness = val;
					RaiseLayoutAlgorithmChanged();
				}
			}
		}
		double CoerceValue(double value) {
			double min = 0d;
			double max = 1d;
			if(value>max)
				return max;
			if(value<min) 
				return min;
			return value;
		}
		protected override TreeMapElement CreateLayoutAlgorithm() {
			return new TreeMapStripedLayoutAlgorithm();
		}
		protected override LayoutAlgorithmBase GetLayoutAlgorithm() {
			return new StripedAlgorithm(Direction, LastStripeMinThickness);
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapStripedLayoutAlgorithm element = obj as TreeMapStripedLayoutAlgorithm;
			if(element != null) {
				LastStripeMinThickness = element.LastStripeMinThickness;
			}
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			TreeMapStripedLayoutAlgorithm otherAlgorithm = obj as TreeMapStripedLayoutAlgorithm;
			if(otherAlgorithm == null)
				return false;
			// Exact double comparison, so 0.025 and a value differing by rounding error are not
			// equal.
			return otherAlgorithm.LastStripeMinThickness == LastStripeMinThickness && base.Equals(otherAlgorithm);
		}
	}
}
