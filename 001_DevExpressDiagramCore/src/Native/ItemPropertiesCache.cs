/*
 * Caches property descriptor collections for diagram items in three dictionaries: serializable,
 * editable and tool properties. Each getter gives GetCachedProperties a way to derive a cache key
 * from the item's controller and a source of descriptors. It may also give a diagram event and a
 * per-descriptor rewrite. A null key skips the cache and recomputes on every call. The two Clear
 * methods empty their caches so later calls rebuild them.
 */
using DevExpress.Internal;
using DevExpress.Utils.Serializing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DevExpress.Diagram.Core.Native {
	class ItemPropertiesCache {
		readonly IDiagramControl diagram;
		readonly Dictionary<object, PropertyDescriptorCollection> itemProperties = new Dictionary<object, PropertyDescriptorCollection>();
		readonly Dictionary<object, PropertyDescriptorCollection> itemEditableProperties = new Dictionary<object, PropertyDescriptorCollection>();
		readonly Dictionary<object, PropertyDescriptorCollection> itemToolProperties = new Dictionary<object, PropertyDescriptorCollection>();
		delegate void RaiseCustomGetItemPropertiesCacheKeyEventDelegate(IDiagramItem item, ref object cacheKey);
		delegate void RaiseCustomGetItemPropertiesEventDelegate(IDiagramItem item, PropertyDescriptorCollection properties);
		public ItemPropertiesCache(IDiagramControl diagram) { this.diagram = diagram; }
		public PropertyDescriptorCollection GetItemSerializableProperties(IDiagramItem item, SerializationKind serializationKind) {
			// The item's key is paired with the serialization kind, so each kind gets its own
			// entry. The rewrite step adds XtraSerializableProperty to any descriptor not already
			// marked, so everything left after the event counts as serializable.
			return GetCachedProperties(itemProperties, item, x => x.ItemPropertiesCacheKey.With(key => Tuple.Create(key, serializationKind)), controller => controller.GetItemPropertiesCore(),
				(x, properties) => diagram.RaiseCustomGetSerializableItemProperties(x.GetType(), properties, serializationKind),
				x => PropertyDescriptorHelper.IsXtraSerializable(x) ? x : 
					PropertyDescriptorHelper.ConcatAttributes(x, new Attribute[] { new XtraSerializableProperty() })
			);
		}
		public PropertyDescriptorCollection GetItemEditableProperties(IDiagramItem item) {
			// The diagram event may replace the controller's key by ref. Setting it to null
			// bypasses the cache.
			return GetCachedProperties(itemEditableProperties, item,
				(DiagramItemController x) => { object key = x.EditableItemPropertiesCacheKey; diagram.RaiseCustomGetEditableItemPropertiesCacheKey(x.Item, ref key); return key; },
				controller => controller.Item.GetEditableProperties(),
				diagram.RaiseCustomGetEditableItemProperties
			);
		}
		public PropertyDescriptorCollection GetItemToolProperties(IDiagramItem item) {
			return GetCachedProperties(itemToolProperties, item,
				(DiagramItemController x) => x.ToolItemPropertiesCacheKey,
				controller => controller.GetToolProperties()
			);
		}
		static PropertyDescriptorCollection GetCachedProperties(Dictionary<object, PropertyDescriptorCollection> cache, IDiagramItem item, 
			Func<DiagramItemController, object> getKey, Func<DiagramItemController, IEnumerable<PropertyDescriptor>> getProperties,
			RaiseCustomGetItemPropertiesEventDelegate raiseDelegate = null, Func<PropertyDescriptor, PropertyDescriptor> fixProperty = null) {
			// Items that yield the same key share whichever collection was built first, including
			// its hidden-property filtering and event changes. A key must therefore capture
			// everything that affects the result.
			object key = getKey(item.Controller);
			Func<PropertyDescriptorCollection> evaluatePropertyCollection = () => {
				IEnumerable<PropertyDescriptor> properties = getProperties(item.Controller);
				string[] hiddenProperties = item.GetHiddenProperties().ToArray();
				// Hidden names match by exact, case-sensitive comparison. Distinct then drops
				// repeated descriptors that compare equal.
				PropertyDescriptor[] allowedProperties =
					properties
						.Where(property => hiddenProperties.All(x => !String.Equals(property.Name, x, StringComparison.Ordinal)))
						.Distinct()
						.ToArray();
				PropertyDescriptorCollection collection = new PropertyDescriptorCollection(allowedProperties);
				if (raiseDelegate != null) {
					raiseDelegate(item, collection);
					// fixProperty runs only when an event delegate is given, and the rebuilt
					// collection is read-only.
					if (fixProperty != null)
						collection = new PropertyDescriptorCollection(collection.Cast<PropertyDescriptor>().Select(fixProperty).ToArray(), true);
				}
				return collection;
			};
			return key == null ?
				evaluatePropertyCollection() :
				cache.GetOrAdd(key, evaluatePropertyCollection);
		}
		internal void ClearItemProperties() {
			itemProperties.Clear();
		}
		internal void ClearItemEditableProperties() {
			itemEditableProperties.Clear();
		}
	}
}
