/*
 * Adjusts one Point-typed property of a single diagram item toward a point that a delegate
 * computes each time it is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.InteractiveLayout {
	public sealed class PointAdjustment : IAdjustment {
		readonly IDiagramItem item;
		readonly PropertyDescriptor property;
		readonly Func<Point> point;
		public PointAdjustment(IDiagramItem item, PropertyDescriptor property, Func<Point> point) {
			this.item = item;
			this.property = property;
			this.point = point;
		}
		bool IAdjustment.HasChanges {
			get {
				var current = (Point)property.GetValue(item);
				return MathHelper.RemoveBias(point(), current) != current;
			}
		}
		IEnumerable<IDiagramItem> IAdjustment.Items {
			get { yield return item; }
		}
		/// <summary>
		/// Evaluates the delegate and the current property value afresh, so the written point
		/// reflects state at call time rather than at construction.
		/// </summary>
		void IAdjustment.Apply(ITransaction transaction) {
			DiagramPropertyActions.SetItemProperty(transaction, item, MathHelper.RemoveBias(point(), (Point)property.GetValue(item)), property);
		}
	}
}
