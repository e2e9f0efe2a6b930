// Plain stand-in for more of the vendor suite's layout serialization attributes (DevExpress.Utils.Serializing),
// written from the diagram core's callers; the attribute class itself lives in ../TreeMap/Serializing.cs.
using System;

namespace DevExpress.Utils.Serializing {
	public partial class XtraSerializableProperty {
		// order: properties with a lower order are read back first (an image's kind before its data).
		public XtraSerializableProperty(int order) : this(XtraSerializationVisibility.Visible) {
			Order = order;
		}
		// mergeOrder and flatten: how a collection's items are matched on load; the items are created by the owner.
		public XtraSerializableProperty(XtraSerializationVisibility visibility, bool useCreateItem, bool mergeOrder, bool flatten) : this(visibility, useCreateItem) {
			MergeOrder = mergeOrder;
			Flatten = flatten;
		}
		public int Order { get; private set; }
		public bool MergeOrder { get; private set; }
		public bool Flatten { get; private set; }
	}
}
namespace DevExpress.Utils.Design.DataAccess {
	// Names the data-source fields a binding component exposes, for the designer's field pickers.
	public abstract partial class CustomBindingPropertiesAttribute : Attribute {
		[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
		public partial class CustomBindingPropertyAttribute : Attribute {
			public CustomBindingPropertyAttribute(string propertyName, string displayName, string description) {
				PropertyName = propertyName;
				DisplayName = displayName;
				Description = description;
			}
			public string PropertyName { get; private set; }
			public string DisplayName { get; private set; }
			public string Description { get; private set; }
		}
	}
}
