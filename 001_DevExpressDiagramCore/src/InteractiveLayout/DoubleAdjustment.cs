/*
 * Wraps a double target for one property of one diagram item as an adjustment. HasChanges passes
 * the target and the current value through MathHelper.RemoveBias and compares the result with the
 * current value; Apply writes that result through a transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.InteractiveLayout {
	public sealed class DoubleAdjustment : IAdjustment {
		readonly IDiagramItem item;
		readonly PropertyDescriptor property;
		readonly Func<double> value;
		public DoubleAdjustment(IDiagramItem item, PropertyDescriptor property, Func<double> point) {
			this.item = item;
			this.property = property;
			value = point;
		}
		/// <summary>
		/// The delegate is called again on every access. The property value is unboxed as double,
		/// so the property must hold a double.
		/// </summary>
		bool IAdjustment.HasChanges {
			get {
				var current = (double)property.GetValue(item);
				return MathHelper.RemoveBias(value(), current) != current;
			}
		}
		IEnumerable<IDiagramItem> IAdjustment.Items {
			get {
				yield return item;
			}
		}
		void IAdjustment.Apply(ITransaction transaction) {
			DiagramPropertyActions.SetItemProperty(transaction, item, MathHelper.RemoveBias(value(), (double)property.GetValue(item)), property);
		}
		public override string ToString() {
			return item.ToString() + ": /" + value() + "\r\n";
		}
	}
}
