/*
 * Carries the root item list, the diagram and the serialization kind for a save or load. The
 * serializing container wraps existing items. For copy-paste it also indexes the roots by their
 * position. The deserializing container starts with an empty list, which the Xtra serializer fills
 * through the collection-item callbacks. RestoreRelations then resolves saved paths back to items.
 * RootDeserializationContext bundles the callbacks used for root-level changes and for reattaching
 * connector ends.
 */
namespace DevExpress.Diagram.Core.Native.Serialization {
	using System;
	using System.Windows;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Markup;
	using DevExpress.Internal;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Serializing.Helpers;

	public abstract class DiagramItemsContainerBase {
		readonly IList<IDiagramItem> items;
		/// <summary>
		/// Only CopyPaste stores relations relative to the items being serialized. Every other kind
		/// resolves them against the whole diagram.
		/// </summary>
		protected bool StoreRelationsRelativeToSerializingItems { get { return SerializationKind == SerializationKind.CopyPaste; } }
		internal readonly IDiagramControl Diagram;
		internal readonly SerializationKind SerializationKind;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XtraSerializableProperty(XtraSerializationVisibility.Collection, true, false, true)]
		public IList<IDiagramItem> Items { get { return items; } }
		/// <summary>
		/// Flattens each root together with its descendants, in list order.
		/// </summary>
		internal IEnumerable<IDiagramItem> AllItems { get { return items.SelectMany(x => x.GetSelfAndChildren()); } }
		public DiagramItemsContainerBase(IList<IDiagramItem> items, IDiagramControl diagram, SerializationKind serializationKind) {
			this.items = items;
			this.SerializationKind = serializationKind;
			this.Diagram = diagram;
		}
	}
	public sealed class DiagramSerializingItemsContainer : DiagramItemsContainerBase {
		readonly Dictionary<IDiagramItem, int?> rootToIndexMap;
		internal DiagramSerializingItemsContainer(IDiagramControl diagram, SerializationKind serializationKind, IList<IDiagramItem> items)
			: base(items, diagram, serializationKind) {
			if(StoreRelationsRelativeToSerializingItems)
				rootToIndexMap = Items.Select((root, index) => new { root, index }).ToDictionary(x => x.root, x => (int?)x.index);
		}
	}
	public sealed class DiagramDeserializingItemsContainer : DiagramItemsContainerBase, IXtraSupportDeserializeCollectionItem {
		internal readonly RootDeserializationContext RootDeserializationContext;
		internal DiagramDeserializingItemsContainer(IDiagramControl diagram, SerializationKind serializationKind, RootDeserializationContext rootDeserializationContext)
			: base(new List<IDiagramItem>(), diagram, serializationKind) {
			// A null context falls back to Default.
			RootDeserializationContext = rootDeserializationContext ?? Serialization.RootDeserializationContext.Default;
		}
		object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
			return DiagramItemController.CreateCollectionItem(propertyName, e);
		}
		void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
			DiagramItemController.SetIndexCollectionItem(propertyName, e);
		}
		public IDiagramItem GetItem(DiagramItemFinderPath path) {
			// In CopyPaste the path is searched among the deserialized items, so relations point
			// into the pasted copies rather than into the existing diagram.
			return path.FindItem(Diagram, StoreRelationsRelativeToSerializingItems ? Items : Diagram.Items());
		}
		public void RestoreRelations() {
			// Recreate skips relation restoring entirely.
			if(SerializationKind == SerializationKind.Recreate)
				return;
			// This must run after Items has been filled, since AllItems is read here. Each item
			// and each descendant receives GetItem as its resolver.
			AllItems.ForEach(x => x.Controller.RestoreRelations(GetItem, RootDeserializationContext));
		}
	}
	public class RootDeserializationContext {
		public readonly Func<bool> ClearRootItems;
		public readonly Func<IDiagramItem, bool> AddItemToRoot;
		public readonly Func<System.ComponentModel.PropertyDescriptor, object, bool> SetRootProperty;
		public readonly Func<System.ComponentModel.PropertyDescriptor, object, bool> ResetRootProperty;
		public readonly Action<IDiagramConnector, IDiagramItem, ConnectorPointType> RestoreRelation;
		public RootDeserializationContext(Func<bool> clearRootItems, Func<IDiagramItem, bool> addItemToRoot,
			Func<System.ComponentModel.PropertyDescriptor, object, bool> setRootProperty, Func<System.ComponentModel.PropertyDescriptor, object, bool> resetRootProperty,
			Action<IDiagramConnector, IDiagramItem, ConnectorPointType> restoreRelation) {
			ClearRootItems = clearRootItems;
			AddItemToRoot = addItemToRoot;
			SetRootProperty = setRootProperty;
			ResetRootProperty = resetRootProperty;
			RestoreRelation = restoreRelation;
		}
		/// <summary>
		/// The root callbacks all return false, and a relation is restored by calling SetItem on
		/// the connector with the item and point type.
		/// </summary>
		public static readonly RootDeserializationContext Default = new RootDeserializationContext(
			() => false,
			_ => false,
			(_, __) => false,
			(_, __) => false,
			(c, item, pointType) => c.SetItem(item, pointType)
		);
	}
}
