/*
 * Defines tree map data items. Each item holds a label, a numeric value, a tag and a child
 * collection, and reports edits to its owner through ProcessChanged, with the kind of update
 * depending on what changed. An item with children acts as a group, and a group whose own value is
 * not positive reports the sum of its children's values to the layout. The nested converter and
 * the deserialization hooks let designer code and the property serializer rebuild items through
 * parameterless constructors. The custom subclass adds lazily created leaf and group styles that
 * it owns and merges when styles are applied.
 */
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraTreeMap.Native;
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using DevExpress.Utils.Design;
using System.Drawing.Design;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
namespace DevExpress.XtraTreeMap {
	[
	DesignerSerializer("DevExpress.XtraTreeMap.Design.TreeMapItemSerializer,DevExpress.XtraTreeMap.v17.1.Design", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design"),
	TypeConverter(typeof(TreeMapItemTypeConverter))
	]
	public class TreeMapItem : TreeMapElement, ITreeMapItem, IXtraSupportDeserializeCollectionItem, IGroupValueProvider {
		/// <summary>
		/// Lets designer code generation describe an item as a call to its parameterless
		/// constructor.
		/// </summary>
		internal class TreeMapItemTypeConverter : TypeConverter {
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
				return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
			}
			public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
				// The constructor is chosen by runtime type, so a custom item is recreated as
				// TreeMapCustomItem rather than as the base class.
				System.Reflection.ConstructorInfo ctor = value is TreeMapCustomItem ? typeof(TreeMapCustomItem).GetConstructor(Type.EmptyTypes) : typeof(TreeMapItem).GetConstructor(Type.EmptyTypes);
				if(destinationType != typeof(InstanceDescriptor))
					return base.ConvertTo(context, culture, value, destinationType);
				// No arguments and isComplete false: the generated code creates an empty item and
				// then assigns its properties separately.
				return new InstanceDescriptor(ctor, null, false);
			}
		}
		TreeMapItemCollection children;
		string label = string.Empty;
		object tag;
		double value;
		TreeMapItemStyleMerger treeMapItemStyleMerger = new TreeMapItemStyleMerger();
		object groupValue;
		internal object GroupValue {
			// When no group value was assigned, the item itself serves as its group key, so each
			// unassigned item is its own key.
			get { return groupValue ?? this; }
			set { groupValue = value; }
		}
		[
		EditorBrowsable(EditorBrowsableState.Never),
		NonTestableProperty,
		XtraSerializableProperty,
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public string TypeNameSerializable {
			// Records the runtime type name in serialized data, which distinguishes base items
			// from custom items.
			get { return this.GetType().Name; }
		}
		[
		TypeConverter(typeof(StringConverter)),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapItemTag"),
		XtraSerializableProperty,
		DefaultValue(null)
		]
		public object Tag {
			get { return tag; }
			set { 
				// This is a reference comparison, and unlike Label and Value, setting the tag
				// requests no update.
				if(value != tag) {
					tag = value;
				}
			}
		}
		[
		DefaultValue(""),
		XtraSerializableProperty,
		DevExpressXtraTreeMapLocalizedDescription("TreeMapItemLabel")
		]
		public string Label {
			get { return label; }
			set {
				if(label != value) {
					label = value;
					// A label change only affects rendering, so an Appearance update is requested
					// instead of a relayout.
					ProcessChanged(UpdateType.Appearance);
				}
			}
		}
		[
		XtraSerializableProperty,
		DefaultValue(0.0),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapItemValue")
		]
		public double Value {
			get { return value; }
			set {
				if(this.value != value) {
					this.value = value;
					// Value drives the item's area, so changing it requests a Layout update.
					ProcessChanged(UpdateType.Layout);
				}
			}
		}
		[
		TypeConverter(typeof(CollectionTypeConverter)),
		Editor("DevExpress.XtraTreeMap.Design.TreeMapItemCollectionEditor,DevExpress.XtraTreeMap.v17.1.Design", typeof(UITypeEditor)),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapItemChildren"),
		XtraSerializableProperty(XtraSerializationVisibility.Collection, true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public TreeMapItemCollection Children {
			get { return children; }
		}
		public bool IsGroup {
			// Grouping is structural: any item with at least one child is a group, regardless of
			// its own Value.
			get { return children.Count > 0; }
		}
		public TreeMapItem() {
			this.children = new TreeMapItemCollection();
			// Any collection change in Children reaches ChildrenCollectionChanged, which requests
			// a Data update.
			this.children.CollectionChanged += new CollectionChangedEventHandler<TreeMapItem>(ChildrenCollectionChanged);
		}
		public TreeMapItem(double value, string label)
			: this() {
			// The fields are set directly, so constructing with values sends no change
			// notification.
			this.value = value;
			this.label = label;
		}
		#region ITreeMapItem Members
		IList<ITreeMapItem> ITreeMapItem.Children {
			get { return children; }
		}
		double ITreeMapItem.Value {
			get {
				// A positive own value wins even for groups, and a leaf returns its value as is,
				// including zero or negatives.
				if(this.Value > 0 || !IsGroup)
					return this.Value;
				// Otherwise the children's effective values are summed recursively: a group with
				// Value 0 and children 3 and 5 reports 8.
				double result = 0.0;
				foreach(TreeMapItem item in this.Children) {
					result += ((ITreeMapItem)item).Value;
				}
				return result;
			}
		}
		#endregion
		#region IXtraSupportDeserializeCollectionItem Members
		object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
			// The arguments are ignored, so each deserialized child starts as a plain item.
			return new TreeMapItem();
		}
		void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
			// Each restored child is appended, so deserialization order becomes child order, and
			// each append requests a Data update.
			Children.Add((TreeMapItem)((XtraItemEventArgs)e).Item.Value);
		}
		#endregion
		#region IGroupValueProvider Members
		object IGroupValueProvider.GroupValue {
			get { return GroupValue;  }
		}
		#endregion
		bool ShouldSerializeChildren() {
			// Designer code skips the Children collection for leaves.
			return children.Count > 0;
		}
		void ChildrenCollectionChanged(object sender, CollectionChangedEventArgs<TreeMapItem> e) {
			ProcessChanged(UpdateType.Data);
		}
		protected internal virtual void ApplyStyle(TreeMapItemStyle destination, TreeMapItemStyle source) {
			treeMapItemStyleMerger.Merge(destination, source);
		}
		protected override void OnOwnerChanged(TreeMapElement oldOwner, TreeMapElement newOwner) {
			((IOwnedElement)this.Children).Owner = newOwner;
			base.OnOwnerChanged(oldOwner, newOwner);
		}
		protected override TreeMapElement CreateObjectForClone() {
			return new TreeMapItem();
		}
	}
	/// <summary>
	/// Adds per-item leaf and group styles that the item owns, plus highlight and selection flags.
	/// </summary>
	public class TreeMapCustomItem : TreeMapItem, IStyleProvider, ITreeMapStyleOwner {
		TreeMapItemLeafStyle leafStyle;
		TreeMapItemGroupStyle groupStyle;
		bool isHighlighted, isSelected;
		TreeMapCustomItemStyleMerger treeMapCustomItemStyleMerger = new TreeMapCustomItemStyleMerger();
		internal TreeMapItemStyle ActualStyle {
			// The style in effect switches when the item gains its first child or loses its last
			// one.
			get { return this.IsGroup ? (TreeMapItemStyle)this.GroupStyle : this.LeafStyle; }
		}
		internal bool IsHighlighted { get { return isHighlighted; } }
		internal bool IsSelected { get { return isSelected; } }
		[
		DevExpressXtraTreeMapLocalizedDescription("TreeMapCustomItemLeafStyle"),
		XtraSerializableProperty(XtraSerializationVisibility.Reference),
		TypeConverter(typeof(ExpandableObjectConverter)),
		Category("Appearance"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public TreeMapItemLeafStyle LeafStyle {
			get { return GetLeafStyle(); }
		}
		[
		XtraSerializableProperty(XtraSerializationVisibility.Reference),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapCustomItemGroupStyle"),
		Category("Appearance"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter(typeof(ExpandableObjectConverter))
		]
		public TreeMapItemGroupStyle GroupStyle {
			get { return GetGroupStyle(); }
		}
		#region IStyleProvider Members
		TreeMapItemLeafStyle IStyleProvider.LeafStyle {
			get { return LeafStyle; }
		}
		TreeMapItemGroupStyle IStyleProvider.GroupStyle {
			get { return GroupStyle; }
		}
		#endregion
		#region ITreeMapStyleOwner Members
		void ITreeMapStyleOwner.OnStyleChanged() {
			// Style changes are forwarded one level up only if the owner also accepts style
			// notifications; otherwise they stop here.
			ITreeMapStyleOwner owner = this.Owner as ITreeMapStyleOwner;
			if(owner != null)
				owner.OnStyleChanged();
		}
		#endregion
		TreeMapItemLeafStyle GetLeafStyle() {
			// The style is created on first access and attached to this item as owner, so
			// LeafStyle never returns null.
			if(leafStyle == null) {
				leafStyle = new TreeMapItemLeafStyle();
				ElementHelper.ChangeOwner(this, leafStyle);
			}
			return leafStyle;
		}
		TreeMapItemGroupStyle GetGroupStyle() {
			// The group style is created lazily and owned the same way as the leaf style.
			if(groupStyle == null) {
				groupStyle = new TreeMapItemGroupStyle();
				ElementHelper.ChangeOwner(this, groupStyle);
			}
			return groupStyle;
		}
		protected internal override void ApplyStyle(TreeMapItemStyle destination, TreeMapItemStyle source) {
			// Unlike the base merge, the item's own style in effect is passed as a third input.
			treeMapCustomItemStyleMerger.Merge(destination, source, this.ActualStyle);
		}
	}
}
