/*
 * Keeps an item's extra style ids in step with its StylesController: each insert applies that id's
 * style, and each removal takes it off. Clear and indexed replacement throw NotSupportedException.
 */
using DevExpress.Utils.Serializing;
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Diagram.Core {
	class CustomStyleIdCollection : Collection<SerializableObjectWrapper> {
		readonly StylesController controller;
		public CustomStyleIdCollection(StylesController controller) {
			this.controller = controller;
		}
		protected override void ClearItems() {
			throw new NotSupportedException();
		}
		protected override void SetItem(int index, SerializableObjectWrapper item) {
			throw new NotSupportedException();
		}
		protected override void InsertItem(int index, SerializableObjectWrapper item) {
			base.InsertItem(index, item);
			controller.AddItemCustomStyle(item.Value);
		}
		protected override void RemoveItem(int index) {
			// The value is read before base removal, because removal shifts later items into this
			// index.
			controller.RemoveItemCustomStyle(this[index].Value);
			base.RemoveItem(index);
		}
	}
	class SerializableObjectWrapper {
		[XtraSerializableProperty]
		public object Value { get; set; }
	}
}
