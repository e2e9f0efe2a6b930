/*
 * Adjusts an item's size through either a single Size-typed property or separate double width and
 * height properties, depending on which constructor was used. GetSize reads whichever form is set,
 * so HasChanges and Apply compare and write in the same shape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.InteractiveLayout {
	public sealed class SizeAdjustment : IAdjustment {
		readonly IDiagramItem item;
		readonly PropertyDescriptor sizeProperty;
		readonly PropertyDescriptor widthProperty;
		readonly PropertyDescriptor heightProperty;
		readonly Func<Size> size;
		/// <summary>
		/// Leaves the width and height descriptors null. A non-null sizeProperty is what routes
		/// every read and write to the combined property.
		/// </summary>
		public SizeAdjustment(IDiagramItem item, PropertyDescriptor property, Func<Size> size) {
			this.item = item;
			sizeProperty = property;
			this.size = size;
		}
		/// <summary>
		/// Leaves sizeProperty null, so both descriptors passed here must be non-null for GetSize
		/// and Apply to work.
		/// </summary>
		public SizeAdjustment(IDiagramItem item, PropertyDescriptor widthProperty, PropertyDescriptor heightProperty, Func<Size> size) {
			this.item = item;
			this.widthProperty = widthProperty;
			this.heightProperty = heightProperty;
			this.size = size;
		}
		bool IAdjustment.HasChanges {
			get {
				var current = GetSize();
				return MathHelper.RemoveBias(this.size(), current)!=current;
			}
		}
		IEnumerable<IDiagramItem> IAdjustment.Items { get { yield return item; } }
		void IAdjustment.Apply(ITransaction transaction) {
			var size = MathHelper.RemoveBias(this.size(), GetSize());
			if(sizeProperty != null)
				DiagramPropertyActions.SetItemProperty(transaction, item, size, sizeProperty);
			else {
				// Width and height are written as two separate property sets within the same
				// transaction.
				DiagramPropertyActions.SetItemProperty(transaction, item, size.Width, widthProperty);
				DiagramPropertyActions.SetItemProperty(transaction, item, size.Height, heightProperty);
			}
		}
		Size GetSize() {
			if(sizeProperty != null)
				return (Size)sizeProperty.GetValue(item);
			return new Size((double)widthProperty.GetValue(item), (double)heightProperty.GetValue(item));
		}
	}
}
