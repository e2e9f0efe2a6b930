/*
 * Adjusts one Rect-typed property of a single diagram item toward a rectangle produced by a
 * delegate. It reports a change only when the RemoveBias result differs from the stored Rect.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.InteractiveLayout {
	public sealed class RectAdjustment : IAdjustment {
		readonly IDiagramItem item;
		readonly PropertyDescriptor property;
		readonly System.Func<Rect> rect;
		public RectAdjustment(IDiagramItem item, PropertyDescriptor property, System.Func<Rect> rect) {
			this.item = item;
			this.property = property;
			this.rect = rect;
		}
		bool IAdjustment.HasChanges {
			get {
				var current = (Rect)property.GetValue(item);
				return MathHelper.RemoveBias(rect(), current)!= current;
			}
		}
		/// <summary>
		/// Unlike HasChanges and Apply, Items is public rather than an explicit interface
		/// implementation, so it is also reachable on the concrete type.
		/// </summary>
		public IEnumerable<IDiagramItem> Items { get { yield return item; } }
		void IAdjustment.Apply(ITransaction transaction) {
			DiagramPropertyActions.SetItemProperty(transaction, item, MathHelper.RemoveBias(rect(), (Rect)property.GetValue(item)), property);
		}
		/// <summary>
		/// Calls the delegate again, so the text shows the target at the time of the call.
		/// </summary>
		public override string ToString() {
			return item.ToString() + ": " + rect().ToString() + "\r\n";
		}
	}
}
