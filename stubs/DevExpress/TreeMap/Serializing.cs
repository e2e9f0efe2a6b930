// Plain stand-in for the vendor's layout serialization engine (DevExpress.Utils.Serializing), written from the
// treemap's callers: properties marked [XtraSerializableProperty] are read into a tree of XtraPropertyInfo
// (plain values, content objects, collections), an XML serializer writes and reads that tree, and a
// SerializationContext sets the values back, creating content objects and collection items through the
// IXtraSupport* interfaces of their owners.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using DevExpress.Utils.Serializing.Helpers;

namespace DevExpress.Utils.Serializing {
	public enum XtraSerializationVisibility { Hidden, Visible, Content, Collection, Reference, SimpleCollection, NameCollection }
	[AttributeUsage(AttributeTargets.Property)]
	public partial class XtraSerializableProperty : Attribute {
		public XtraSerializableProperty() : this(XtraSerializationVisibility.Visible) { }
		public XtraSerializableProperty(XtraSerializationVisibility visibility) : this(visibility, false) { }
		// useCreateItem: the owner creates the content value or the collection items on load.
		public XtraSerializableProperty(XtraSerializationVisibility visibility, bool useCreateItem) {
			Visibility = visibility;
			UseCreateItem = useCreateItem;
		}
		public XtraSerializationVisibility Visibility { get; private set; }
		public bool UseCreateItem { get; private set; }
	}
	public partial interface IXtraSupportDeserializeCollectionItem {
		object CreateCollectionItem(string propertyName, XtraItemEventArgs e);
		void SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e);
	}
	public partial interface IXtraSupportCreateContentPropertyValue {
		object Create(XtraItemEventArgs e);
	}
	public partial interface IXtraSupportAfterDeserialize {
		void AfterDeserialize(XtraItemEventArgs e);
	}
	public partial interface IXtraSupportShouldSerializeCollectionItem {
		bool ShouldSerializeCollectionItem(XtraItemEventArgs e);
	}
	public partial class XtraItemEventArgs : EventArgs {
		public XtraItemEventArgs(object rootObject, object owner, object collection, XtraPropertyInfo item) {
			RootObject = rootObject;
			Owner = owner;
			Collection = collection;
			Item = item;
		}
		public object RootObject { get; private set; }
		public object Owner { get; private set; }
		public object Collection { get; private set; }
		public XtraPropertyInfo Item { get; private set; }
	}
	public partial class XtraSetItemIndexEventArgs : XtraItemEventArgs {
		public XtraSetItemIndexEventArgs(object rootObject, object owner, object collection, XtraPropertyInfo item, int newIndex)
			: base(rootObject, owner, collection, item) {
			NewIndex = newIndex;
		}
		public int NewIndex { get; private set; }
	}
	public partial class XtraObjectInfo {
		public XtraObjectInfo(string name, object instance) {
			Name = name;
			Instance = instance;
		}
		public string Name { get; private set; }
		public object Instance { get; private set; }
	}
	public partial class OptionsLayoutBase { }
	public abstract partial class XtraSerializer {
		public void SerializeObjects(object rootObj, IList objects, Stream stream, string appName, OptionsLayoutBase options) {
			SerializeHelper helper = CreateSerializeHelper(rootObj, true);
			SerializeObjectsCore(stream, helper.SerializeObjects(objects, options), appName);
		}
		public void DeserializeObjects(object rootObj, IList objects, Stream stream, string appName, OptionsLayoutBase options) {
			IXtraPropertyCollection store = DeserializeCore(stream, appName, objects);
			CreateDeserializeHelper(rootObj, true).DeserializeObjects(objects, store, options);
		}
		protected virtual SerializeHelper CreateSerializeHelper(object rootObj, bool useRootObj) {
			return new SerializeHelper(rootObj);
		}
		protected virtual DeserializeHelper CreateDeserializeHelper(object rootObj, bool useRootObj) {
			return new DeserializeHelper(rootObj);
		}
		protected abstract void SerializeObjectsCore(Stream stream, IXtraPropertyCollection props, string appName);
		protected abstract IXtraPropertyCollection DeserializeCore(Stream stream, string appName, IList objects);
	}
	// Writes the property tree as XML: <SerializerName version="..."> with one element per key (content)
	// property and one <property name="...">value</property> per plain value, unless a subclass writes otherwise.
	public partial class XmlXtraSerializer : XtraSerializer {
		protected virtual string SerializerName { get { return "XtraSerializer"; } }
		protected virtual string Version { get { return string.Empty; } }
		protected virtual XmlWriterSettings CreateXmlWriterSettings() {
			return new XmlWriterSettings { Indent = true, Encoding = Encoding.UTF8 };
		}
		protected virtual XmlReader CreateReader(Stream stream) {
			return XmlReader.Create(stream, new XmlReaderSettings { IgnoreComments = true, DtdProcessing = DtdProcessing.Prohibit });
		}
		protected virtual void WriteStartDocument(XmlWriter tw) {
			tw.WriteStartDocument();
		}
		protected virtual void WriteApplicationAttribute(string appName, XmlWriter tw) {
			if(!string.IsNullOrEmpty(appName)) tw.WriteAttributeString("application", appName);
		}
		protected override void SerializeObjectsCore(Stream stream, IXtraPropertyCollection props, string appName) {
			using(XmlWriter tw = XmlWriter.Create(stream, CreateXmlWriterSettings())) {
				WriteStartDocument(tw);
				tw.WriteStartElement(SerializerName);
				if(!string.IsNullOrEmpty(Version)) tw.WriteAttributeString("version", Version);
				WriteApplicationAttribute(appName, tw);
				SerializeLevel(tw, props);
				tw.WriteEndElement();
				tw.WriteEndDocument();
			}
		}
		protected void SerializeLevel(XmlWriter tw, IXtraPropertyCollection props) {
			SerializeLevelCore(tw, props);
		}
		protected virtual void SerializeLevelCore(XmlWriter tw, IXtraPropertyCollection props) {
			foreach(XtraPropertyInfo pi in props) {
				// A key entry (content or collection) becomes an element named after the property
				// in this stub, and its item count is not written; DevExpress writes every entry
				// as a property element with the name in an attribute, marks keys with iskey and
				// stores a collection's item count in a value attribute.
				if(pi.IsKey) {
					tw.WriteStartElement(pi.Name);
					SerializeLevel(tw, pi.ChildProperties);
					tw.WriteEndElement();
				}
				else if(pi.Value != null) {
					tw.WriteStartElement("property");
					tw.WriteAttributeString("name", pi.Name);
					tw.WriteString(XmlObjectToString(pi.Value));
					tw.WriteEndElement();
				}
			}
		}
		protected virtual string XmlObjectToString(object val) {
			if(val == null) return string.Empty;
			if(val is string) return (string)val;
			if(val is IConvertible && !(val is Enum)) return Convert.ToString(val, CultureInfo.InvariantCulture);
			return ObjectConverterImplementation.Default.ObjectToString(val);
		}
		protected override IXtraPropertyCollection DeserializeCore(Stream stream, string appName, IList objects) {
			XtraPropertyCollection store = new XtraPropertyCollection();
			XmlReader tr = CreateReader(stream);
			if(tr.MoveToContent() == XmlNodeType.Element) {
				XtraPropertyInfo root = new XtraPropertyInfo(tr.Name, null, null, true);
				ReadLevel(tr, root);
				store.Add(root);
			}
			return store;
		}
		static void ReadLevel(XmlReader tr, XtraPropertyInfo owner) {
			if(tr.IsEmptyElement) return;
			int depth = tr.Depth;
			while(tr.Read() && tr.Depth > depth) {
				if(tr.NodeType != XmlNodeType.Element) continue;
				if(tr.Name == "property") {
					string name = tr.GetAttribute("name");
					owner.ChildProperties.Add(new XmlXtraPropertyInfo(name, null, tr.ReadElementContentAsString(), false));
					if(tr.NodeType != XmlNodeType.Element) continue;
				}
				XtraPropertyInfo child = new XmlXtraPropertyInfo(tr.Name, null, null, true);
				owner.ChildProperties.Add(child);
				ReadLevel(tr, child);
			}
		}
	}
	public static partial class XtraSerializingUtils {
		// The object a stored content value or collection item stands for: its "TypeNameSerializable" value
		// names a type of the assembly under publicNamespace.
		public static object GetContentPropertyInstance(XtraItemEventArgs e, Assembly assembly, string publicNamespace) {
			XtraPropertyInfo typeInfo = e.Item.ChildProperties["TypeNameSerializable"];
			string typeName = typeInfo == null ? null : typeInfo.Value as string;
			if(string.IsNullOrEmpty(typeName)) return null;
			Type type = assembly.GetType(publicNamespace + typeName, false);
			return type == null ? null : Activator.CreateInstance(type);
		}
	}
}
namespace DevExpress.Utils.Serializing.Helpers {
	public partial interface IXtraSupportShouldSerialize {
		bool ShouldSerialize(string propertyName);
	}
	public partial interface IXtraPropertyCollection : IEnumerable {
		int Count { get; }
		XtraPropertyInfo this[int index] { get; }
		XtraPropertyInfo this[string name] { get; }
		bool IsSinglePass { get; }
		void Add(XtraPropertyInfo info);
	}
	public partial class XtraPropertyCollection : List<XtraPropertyInfo>, IXtraPropertyCollection {
		public XtraPropertyInfo this[string name] {
			get {
				foreach(XtraPropertyInfo info in this)
					if(info.Name == name) return info;
				return null;
			}
		}
		public bool IsSinglePass { get; set; }
		public void AddRange(IXtraPropertyCollection props) {
			foreach(XtraPropertyInfo info in props) Add(info);
		}
	}
	public partial class XtraPropertyInfo {
		XtraPropertyCollection childProperties;
		public XtraPropertyInfo(string name, Type propertyType, object val, bool isKey) {
			Name = name;
			PropertyType = propertyType;
			Value = val;
			IsKey = isKey;
		}
		public XtraPropertyInfo(string name, Type propertyType, object val) : this(name, propertyType, val, false) { }
		public string Name { get; set; }
		public Type PropertyType { get; set; }
		public object Value { get; set; }
		public bool IsKey { get; set; }
		public IXtraPropertyCollection ChildProperties {
			get {
				if(childProperties == null) childProperties = new XtraPropertyCollection();
				return childProperties;
			}
		}
		protected virtual ObjectConverterImplementation ObjectConverterImplementation { get { return ObjectConverterImplementation.Default; } }
		// The stored value as an object of the given type (text read from a file is converted).
		public object ValueToObject(Type type) {
			if(PropertyType != null && (type == null || type == typeof(object))) type = PropertyType;
			return ObjectConverterImplementation.StringToObject(Value, type);
		}
		public override string ToString() { return Name; }
	}
	public partial class XmlXtraPropertyInfo : XtraPropertyInfo {
		public XmlXtraPropertyInfo(string name, Type propertyType, object val, bool isKey) : base(name, propertyType, val, isKey) { }
	}
	public partial interface IOneTypeObjectConverter {
		Type Type { get; }
		string ToString(object obj);
		object FromString(string str);
	}
	// Text form of values: registered converters first, then the type's TypeConverter (invariant culture).
	public partial class ObjectConverterImplementation {
		public static readonly ObjectConverterImplementation Default = new ObjectConverterImplementation();
		readonly List<IOneTypeObjectConverter> converters = new List<IOneTypeObjectConverter>();
		public void RegisterConverter(IOneTypeObjectConverter converter) {
			converters.Insert(0, converter);
		}
		IOneTypeObjectConverter FindConverter(Type type) {
			foreach(IOneTypeObjectConverter converter in converters)
				if(converter.Type.IsAssignableFrom(type)) return converter;
			return null;
		}
		public string ObjectToString(object obj) {
			if(obj == null) return null;
			if(obj is string) return (string)obj;
			IOneTypeObjectConverter converter = FindConverter(obj.GetType());
			if(converter != null) return converter.ToString(obj);
			if(obj is IConvertible && !(obj is Enum)) return Convert.ToString(obj, CultureInfo.InvariantCulture);
			return TypeDescriptor.GetConverter(obj).ConvertToInvariantString(obj);
		}
		public object StringToObject(object value, Type type) {
			string str = value as string;
			if(str == null || type == null || type == typeof(string) || type == typeof(object)) return value;
			IOneTypeObjectConverter converter = FindConverter(type);
			if(converter != null) return converter.FromString(str);
			if(type.IsEnum) return Enum.Parse(type, str);
			if(typeof(IConvertible).IsAssignableFrom(type)) return Convert.ChangeType(str, type, CultureInfo.InvariantCulture);
			return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(str);
		}
	}
	[AttributeUsage(AttributeTargets.Class)]
	public partial class SerializationContextAttribute : Attribute {
		public SerializationContextAttribute(Type contextType) { ContextType = contextType; }
		public Type ContextType { get; private set; }
	}
	public abstract partial class SerializationHelperBase {
		protected readonly object rootObject;
		SerializationContext context;
		protected SerializationHelperBase(object rootObject) { this.rootObject = rootObject; }
		public object RootObject { get { return rootObject; } }
		public SerializationContext Context {
			get {
				if(context == null) context = CreateSerializationContext();
				return context;
			}
		}
		// The context named by the root object's [SerializationContext], or the plain one.
		protected virtual SerializationContext CreateSerializationContext() {
			if(rootObject != null) {
				object[] attributes = rootObject.GetType().GetCustomAttributes(typeof(SerializationContextAttribute), true);
				if(attributes.Length > 0) return (SerializationContext)Activator.CreateInstance(((SerializationContextAttribute)attributes[0]).ContextType);
			}
			return new SerializationContext();
		}
	}
	public partial class SerializeHelper : SerializationHelperBase {
		public SerializeHelper(object rootObject) : base(rootObject) { }
		public IXtraPropertyCollection SerializeObjects(IList objects, OptionsLayoutBase options) {
			XtraPropertyCollection result = new XtraPropertyCollection();
			foreach(object item in objects) {
				XtraObjectInfo info = item as XtraObjectInfo;
				if(info == null || info.Instance == null) continue;
				XtraPropertyInfo objectInfo = new XtraPropertyInfo(info.Name, info.Instance.GetType(), null, true);
				((XtraPropertyCollection)objectInfo.ChildProperties).AddRange(SerializeObject(info.Instance, options));
				result.Add(objectInfo);
			}
			return result;
		}
		public IXtraPropertyCollection SerializeObject(object obj, OptionsLayoutBase options) {
			return Context.SerializeObject(this, obj, options);
		}
	}
	public partial class DeserializeHelper : SerializationHelperBase {
		public DeserializeHelper(object rootObject) : base(rootObject) { }
		public void DeserializeObjects(IList objects, IXtraPropertyCollection store, OptionsLayoutBase options) {
			Context.DeserializeObjects(this, objects, store, options);
		}
		public void DeserializeObject(object obj, IXtraPropertyCollection store, OptionsLayoutBase options) {
			Context.DeserializeObject(this, obj, store, options);
		}
	}
	// The rules of the walk over an object's serializable properties, both ways; subclasses change single steps.
	public partial class SerializationContext {
		protected static XtraSerializableProperty GetAttribute(PropertyDescriptor property) {
			return property.Attributes[typeof(XtraSerializableProperty)] as XtraSerializableProperty;
		}
		protected virtual PropertyDescriptorCollection GetProperties(object obj, IXtraPropertyCollection store) {
			return TypeDescriptor.GetProperties(obj);
		}
		protected virtual bool InvokeShouldSerialize(SerializeHelper helper, object obj, PropertyDescriptor property) {
			IXtraSupportShouldSerialize support = obj as IXtraSupportShouldSerialize;
			if(support != null && !support.ShouldSerialize(property.Name)) return false;
			XtraSerializationVisibility visibility = GetAttribute(property).Visibility;
			if(visibility != XtraSerializationVisibility.Visible || property.IsReadOnly) return true;
			return property.ShouldSerializeValue(obj);
		}
		protected virtual bool ShouldSerializeCollectionItem(SerializeHelper helper, object owner, MethodInfo mi, XtraPropertyInfo itemProperty, object item, XtraItemEventArgs e) {
			return true;
		}
		protected virtual int GetCollectionItemsCount(XtraPropertyInfo root) {
			return root.ChildProperties.Count;
		}
		protected internal virtual IXtraPropertyCollection SerializeObject(SerializeHelper helper, object obj, OptionsLayoutBase options) {
			XtraPropertyCollection result = new XtraPropertyCollection();
			foreach(PropertyDescriptor property in GetProperties(obj, null)) {
				XtraSerializableProperty attribute = GetAttribute(property);
				if(attribute == null || attribute.Visibility == XtraSerializationVisibility.Hidden) continue;
				if(!InvokeShouldSerialize(helper, obj, property)) continue;
				object value = property.GetValue(obj);
				switch(attribute.Visibility) {
					case XtraSerializationVisibility.Collection:
					case XtraSerializationVisibility.SimpleCollection:
					case XtraSerializationVisibility.NameCollection:
						IEnumerable collection = value as IEnumerable;
						if(collection == null) break;
						XtraPropertyInfo collectionInfo = new XtraPropertyInfo(property.Name, property.PropertyType, null, true);
						int index = 0;
						foreach(object item in collection) {
							XtraPropertyInfo itemInfo = new XtraPropertyInfo("Item" + (index + 1), item == null ? null : item.GetType(), null, true);
							XtraItemEventArgs e = new XtraItemEventArgs(helper.RootObject, obj, collection, itemInfo);
							if(item != null && ShouldSerializeCollectionItem(helper, obj, null, itemInfo, item, e)) {
								((XtraPropertyCollection)itemInfo.ChildProperties).AddRange(SerializeObject(helper, item, options));
								collectionInfo.ChildProperties.Add(itemInfo);
								index++;
							}
						}
						result.Add(collectionInfo);
						break;
					case XtraSerializationVisibility.Content:
					case XtraSerializationVisibility.Reference:
						if(value == null) break;
						XtraPropertyInfo contentInfo = new XtraPropertyInfo(property.Name, property.PropertyType, null, true);
						((XtraPropertyCollection)contentInfo.ChildProperties).AddRange(SerializeObject(helper, value, options));
						result.Add(contentInfo);
						break;
					default:
						result.Add(new XtraPropertyInfo(property.Name, property.PropertyType, value, false));
						break;
				}
			}
			return result;
		}
		protected internal virtual void DeserializeObjects(DeserializeHelper helper, IList objects, IXtraPropertyCollection store, OptionsLayoutBase options) {
			DeserializeObjectsCore(helper, objects, store, options);
		}
		protected virtual void DeserializeObjectsCore(DeserializeHelper helper, IList objects, IXtraPropertyCollection store, OptionsLayoutBase options) {
			foreach(object item in objects) {
				XtraObjectInfo info = item as XtraObjectInfo;
				XtraPropertyInfo stored = info == null ? null : store[info.Name];
				if(stored != null && info.Instance != null)
					helper.DeserializeObject(info.Instance, stored.ChildProperties, options);
			}
		}
		protected virtual object InvokeCreateContentPropertyValueMethod(DeserializeHelper helper, XtraItemEventArgs e, PropertyDescriptor prop) {
			IXtraSupportCreateContentPropertyValue owner = e.Owner as IXtraSupportCreateContentPropertyValue;
			return owner == null ? null : owner.Create(e);
		}
		protected virtual object InvokeCreateCollectionItem(DeserializeHelper helper, string propertyName, XtraItemEventArgs e) {
			IXtraSupportDeserializeCollectionItem owner = e.Owner as IXtraSupportDeserializeCollectionItem;
			return owner == null ? null : owner.CreateCollectionItem(propertyName, e);
		}
		protected virtual void InvokeAfterDeserialize(DeserializeHelper helper, object obj, XtraPropertyInfo bp, object value) {
			IXtraSupportAfterDeserialize owner = obj as IXtraSupportAfterDeserialize;
			if(owner != null) {
				bp.Value = value;
				owner.AfterDeserialize(new XtraItemEventArgs(helper.RootObject, obj, null, bp));
			}
		}
		protected virtual void ResetProperty(DeserializeHelper helper, object obj, PropertyDescriptor property, XtraSerializableProperty attr) { }
		protected virtual bool CustomDeserializeProperty(DeserializeHelper helper, object obj, PropertyDescriptor property, XtraPropertyInfo propertyInfo) {
			return false;
		}
		protected internal virtual void DeserializeObject(DeserializeHelper helper, object obj, IXtraPropertyCollection store, OptionsLayoutBase options) {
			foreach(PropertyDescriptor property in GetProperties(obj, store)) {
				XtraSerializableProperty attribute = GetAttribute(property);
				if(attribute == null || attribute.Visibility == XtraSerializationVisibility.Hidden) continue;
				XtraPropertyInfo info = store[property.Name];
				if(info == null) {
					ResetProperty(helper, obj, property, attribute);
					continue;
				}
				if(CustomDeserializeProperty(helper, obj, property, info)) continue;
				switch(attribute.Visibility) {
					case XtraSerializationVisibility.Collection:
					case XtraSerializationVisibility.SimpleCollection:
					case XtraSerializationVisibility.NameCollection:
						DeserializeCollection(helper, obj, property, attribute, info, options);
						break;
					case XtraSerializationVisibility.Content:
					case XtraSerializationVisibility.Reference:
						object value = null;
						if(attribute.UseCreateItem)
							value = InvokeCreateContentPropertyValueMethod(helper, new XtraItemEventArgs(helper.RootObject, obj, null, info), property);
						bool created = value != null;
						if(!created) value = property.GetValue(obj);
						if(value == null) break;
						DeserializeObject(helper, value, info.ChildProperties, options);
						if(created && !property.IsReadOnly && !(obj is IXtraSupportAfterDeserialize)) property.SetValue(obj, value);
						InvokeAfterDeserialize(helper, obj, info, value);
						break;
					default:
						if(!property.IsReadOnly) property.SetValue(obj, info.ValueToObject(property.PropertyType));
						break;
				}
			}
		}
		void DeserializeCollection(DeserializeHelper helper, object obj, PropertyDescriptor property, XtraSerializableProperty attribute, XtraPropertyInfo info, OptionsLayoutBase options) {
			IList list = property.GetValue(obj) as IList;
			if(list == null) return;
			int count = Math.Min(GetCollectionItemsCount(info), info.ChildProperties.Count);
			if(!attribute.UseCreateItem) {
				for(int i = 0; i < count && i < list.Count; i++)
					DeserializeObject(helper, list[i], info.ChildProperties[i].ChildProperties, options);
				return;
			}
			list.Clear();
			IXtraSupportDeserializeCollectionItem owner = obj as IXtraSupportDeserializeCollectionItem;
			for(int i = 0; i < count; i++) {
				XtraPropertyInfo itemInfo = info.ChildProperties[i];
				object item = InvokeCreateCollectionItem(helper, property.Name, new XtraItemEventArgs(helper.RootObject, obj, list, itemInfo));
				if(item == null) continue;
				DeserializeObject(helper, item, itemInfo.ChildProperties, options);
				itemInfo.Value = item;
				if(owner != null)
					owner.SetIndexCollectionItem(property.Name, new XtraSetItemIndexEventArgs(helper.RootObject, obj, list, itemInfo, i));
				else
					list.Add(item);
			}
		}
	}
}
