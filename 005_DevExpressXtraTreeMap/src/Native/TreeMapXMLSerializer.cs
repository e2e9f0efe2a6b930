/*
 * Saves and loads a tree map's layout as XML. XtraSerializingHelper is the entry point: it pairs
 * the tree map with the name "TreeMap" and hands it to TreeMapXmlSerializer. That serializer
 * writes simple values as attributes and nested properties as child elements, and on reading it
 * rebuilds the same tree of property infos from the XML. TreeMapSerializationContext then checks
 * that the stored root matches the object being loaded. It also routes item creation and
 * after-load callbacks to owners that implement the matching interfaces. Images and palettes
 * become strings through two converters registered in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using DevExpress.TreeMap;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraTreeMap.Native {
	using System.Collections;
	using DevExpress.Utils;

	public class TreeMapXmlSerializer : XmlXtraSerializer {
		const string collectionItemNamePrefix = "Item";

		/// <summary>
		/// True for the prefix followed by integer text. "Item3" matches, while "Item" alone and
		/// "ItemA" do not. Matching elements are written even when they have no children.
		/// </summary>
		static bool IsCollectionItem(string name) { 
			int tmp;
			return name.StartsWith(collectionItemNamePrefix) && Int32.TryParse(name.Substring(collectionItemNamePrefix.Length), out tmp); 
		}
		/// <summary>
		/// Filled by the static constructor. Used to turn non-primitive attribute values into text,
		/// and, through TreeMapXmlPropertyInfo, to convert that text back to objects.
		/// </summary>
		readonly static ObjectConverterImplementation TreeMapObjectConverter;
		class TreeMapXmlPropertyInfo : XmlXtraPropertyInfo {
			protected override ObjectConverterImplementation ObjectConverterImplementation {
				get {
					return TreeMapObjectConverter;
				}
			}
			public TreeMapXmlPropertyInfo(string name, Type propertyType, object val, bool isKey) : base(name, propertyType, val, isKey) {
			}
		}
		/// <summary>
		/// Builds one property info from the next element, recursing into its children.
		/// IsStartElement first moves to content, so the XML declaration and whitespace are
		/// skipped. At an end element it returns null. The element becomes a key info and each
		/// attribute a non-key child; with skipZeroDepth, the root element's attributes are not
		/// read.
		/// </summary>
		static XtraPropertyInfo ReadInfo(XmlReader tr, bool skipZeroDepth) {
			tr.Read();
			if(!tr.IsStartElement())
				return null;
			XtraPropertyInfo res = new TreeMapXmlPropertyInfo(tr.Name, null, null, true);
			bool isEmptyEl = tr.IsEmptyElement;
			if(!skipZeroDepth || tr.Depth != 0) {
				while(tr.MoveToNextAttribute()) {
					Type propType = null;
					// A name_type attribute holds the runtime type of the attribute that follows
					// it, which is the order SerializeAttributeProperty writes them in.
					if(tr.Name.EndsWith(GetTypeAttrPostfix())) {
						propType = Type.GetType(tr.Value);
						tr.MoveToNextAttribute();
					}
					res.ChildProperties.Add(new TreeMapXmlPropertyInfo(tr.Name, propType, tr.Value, false));
				}
			}
			// An empty element has no content or end tag, so the reader stays on it.
			if(isEmptyEl)
				return res;
			// Collects children until the reader rests on an end element, then reads past that end
			// tag.
			while(true) {
				XtraPropertyInfo childInfo = ReadInfo(tr, skipZeroDepth);
				if(childInfo != null)
					res.ChildProperties.Add(childInfo);
				if(tr.NodeType == XmlNodeType.EndElement)
					break;
			}
			tr.Read();
			return res;
		}
		protected override string SerializerName {
			get { return Name; }
		}
		public const string Name = "TreeMapXmlSerializer";
		bool serializeVersion = true;
		/// <summary>
		/// An empty string when the serializer was created with serializeVersion false.
		/// </summary>
		protected override string Version {
			get { return serializeVersion ? "17.1.5.0" : string.Empty; }
		}
		public TreeMapXmlSerializer() : this(true) { }
		public TreeMapXmlSerializer(bool serializeVersion) {
			this.serializeVersion = serializeVersion;
		}
		protected override void WriteApplicationAttribute(string appName, XmlWriter tw) { }
		/// <summary>
		/// Writes the XML declaration that IsValidXml requires as the first node.
		/// </summary>
		protected override void WriteStartDocument(XmlWriter tw) {
			tw.WriteStartDocument();
		}
		/// <summary>
		/// Non-key properties go first as attributes, because an XmlWriter accepts attributes only
		/// before element content. Key properties follow as child elements.
		/// </summary>
		protected override void SerializeLevelCore(XmlWriter tw, IXtraPropertyCollection props) {
			if(!props.IsSinglePass) {
				foreach(XtraPropertyInfo pi in props) {
					if(pi.IsKey)
						continue;
					SerializeAttributeProperty(tw, pi);
				}
			}
			foreach(XtraPropertyInfo pi in props) {
				if(!pi.IsKey)
					continue;
				SerializeContentProperty(tw, pi);
			}
		}
		/// <summary>
		/// Null values write nothing. Non-primitive values pass through TreeMapObjectConverter
		/// first. When the declared type is object, a name_type attribute with the runtime type's
		/// full name comes before the value so that ReadInfo can restore the type.
		/// </summary>
		void SerializeAttributeProperty(XmlWriter tw, XtraPropertyInfo p) {
			object val = p.Value;
			if(val != null) {
				Type type = val.GetType();
				if(!type.IsPrimitive)
					val = TreeMapObjectConverter.ObjectToString(val);
			}
			if(p.Value != null) {
				if(Object.Equals(p.PropertyType, typeof(object))) 
					tw.WriteAttributeString(p.Name + GetTypeAttrPostfix(), p.Value.GetType().FullName);
				tw.WriteAttributeString(p.Name, XmlObjectToString(val));
			}
		}
		private static string GetTypeAttrPostfix() {
			return "_type";
		}

		/// <summary>
		/// Properties without children are skipped unless they are collection items. "$" is removed
		/// because it is not a valid XML name character.
		/// </summary>
		void SerializeContentProperty(XmlWriter tw, XtraPropertyInfo p) {
			if(p.ChildProperties.Count > 0 || IsCollectionItem(p.Name)) {
				tw.WriteStartElement(p.Name.Replace("$", string.Empty));
					SerializeLevel(tw, p.ChildProperties);
				tw.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads the whole document into one root info with its attributes skipped. This single
		/// entry is the shape GetRootPropertyInfo expects.
		/// </summary>
		protected override IXtraPropertyCollection DeserializeCore(Stream stream, string appName, IList objects) {
			IXtraPropertyCollection fProperties = new XtraPropertyCollection();
			XmlReader tr = CreateReader(stream);
			XtraPropertyInfo info = ReadInfo(tr, true);
			fProperties.Add(info);
			return fProperties;
		}
		protected override XmlWriterSettings CreateXmlWriterSettings() {
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			// With character checking off, characters that are invalid in XML are not rejected on
			// write.
			settings.CheckCharacters = false;
			settings.OmitXmlDeclaration = false;
			settings.Encoding = Encoding.UTF8;
			return settings;
		}

		static TreeMapXmlSerializer() {
			TreeMapObjectConverter = new ObjectConverterImplementation();
			TreeMapObjectConverter.RegisterConverter(ImageConverter.Instance);
			TreeMapObjectConverter.RegisterConverter(PaletteConverter.Instance);
		}
		class ImageConverter : IOneTypeObjectConverter {
			public virtual System.Type Type { get { return typeof(Image); } }
			public static readonly ImageConverter Instance = new ImageConverter();
			protected ImageConverter() { }
			#region IOneTypeObjectConverter Members
			public string ToString(object obj) {
				return Convert.ToBase64String(PSConvert.ImageToArray((Image)obj));
			}
			public object FromString(string str) {
				return PSConvert.ImageFromArray(Convert.FromBase64String(str));
			}
			#endregion
		}
		class PaletteConverter : IOneTypeObjectConverter {
			public virtual System.Type Type { get { return typeof(Palette); } }
			public static readonly PaletteConverter Instance = new PaletteConverter();
			const char splitter = ',';
			protected PaletteConverter() { }
			#region IOneTypeObjectConverter Members
			/// <summary>
			/// Writes the palette's own text. For a palette that is not predefined, each color
			/// follows as HTML text after a comma, e.g. "text,#102030,#405060".
			/// </summary>
			public string ToString(object obj) {
				Palette pal = (Palette)obj;
				string res = pal.ToString();
				if(!pal.IsPredefined)
					foreach(Color clr in pal)
						res = string.Concat(res, splitter, ColorTranslator.ToHtml(clr));
				return res;
			}
			/// <summary>
			/// Empty or whitespace input yields an empty palette. If the first field names a known
			/// palette, that palette is returned and the other fields are ignored. Otherwise a new
			/// palette is built from the remaining fields as HTML colors.
			/// </summary>
			public object FromString(string str) {
				if(!string.IsNullOrWhiteSpace(str)) {
					String[] args = str.Split(splitter);
					if(args.Length > 0) {
						Palette pal = Palettes.GetPalette(args[0]);
						if(pal == null) {
							pal = new Palette();
							for(int i = 1; i < args.Length; i++)
								pal.Add(ColorTranslator.FromHtml(args[i]));
						}
						return pal;
					}
				}
				return new Palette();
			}
			#endregion
		}
	}

	public class TreeMapSerializationContext : SerializationContext {
		/// <summary>
		/// The store must have one entry with at most one child. That child is the stored object;
		/// no child returns null, and any other shape throws XmlException.
		/// </summary>
		static XtraPropertyInfo GetRootPropertyInfo(IXtraPropertyCollection store) {
			if (store.Count == 1) {
				XtraPropertyInfo storeInfo = store[0];
				if (storeInfo.ChildProperties.Count == 1)
					return storeInfo.ChildProperties[0];
				else if (storeInfo.ChildProperties.Count == 0)
					return null;
			}
			throw new System.Xml.XmlException();
		}
		protected override int GetCollectionItemsCount(XtraPropertyInfo root) {
			return root.ChildProperties.Count;
		}
		protected override object InvokeCreateCollectionItem(DeserializeHelper helper, string propertyName, XtraItemEventArgs e) {
			var owner = e.Owner as IXtraSupportDeserializeCollectionItem;
			if (owner != null)
				return owner.CreateCollectionItem(propertyName, e);
			return null;
		}
		protected override object InvokeCreateContentPropertyValueMethod(DeserializeHelper helper, XtraItemEventArgs e, PropertyDescriptor prop) {
			var owner = e.Owner as IXtraSupportCreateContentPropertyValue;
			if (owner != null)
				return owner.Create(e);
			return null;
		}
		/// <summary>
		/// The value is placed in bp before the owner is called, so the callback reads it from the
		/// event args.
		/// </summary>
		protected override void InvokeAfterDeserialize(DeserializeHelper helper, object obj, XtraPropertyInfo bp, object value) {
			var owner = obj as IXtraSupportAfterDeserialize;
			if (owner != null) {
				bp.Value = value;
				owner.AfterDeserialize(new XtraItemEventArgs(null, obj, null, bp));
			}
		}
		/// <summary>
		/// Accepts exactly one XtraObjectInfo, whose name (e.g. "TreeMap") must equal the stored
		/// root's name. An empty store returns with no changes, and every other mismatch throws
		/// XmlException.
		/// </summary>
		protected override void DeserializeObjectsCore(DeserializeHelper helper, IList objects, IXtraPropertyCollection store, OptionsLayoutBase options) {
			if (objects.Count == 1) {
				var objectInfo = objects[0] as XtraObjectInfo;
				if (objectInfo != null) {
					XtraPropertyInfo storeRootInfo = GetRootPropertyInfo(store);
					if (storeRootInfo != null) {
						if (objectInfo.Name != storeRootInfo.Name)
							throw new System.Xml.XmlException();
						helper.DeserializeObject(objectInfo.Instance, storeRootInfo.ChildProperties, options);
					}
					return;
				}
			}
			throw new System.Xml.XmlException();
		}
		/// <summary>
		/// The item sits in itemProperty only while the owner decides, and the finally block clears
		/// it even if the owner throws. Owners without the interface get every item serialized.
		/// </summary>
		protected override bool ShouldSerializeCollectionItem(SerializeHelper helper, object owner, System.Reflection.MethodInfo mi, XtraPropertyInfo itemProperty, object item, XtraItemEventArgs e) {
			var supportOwner = owner as IXtraSupportShouldSerializeCollectionItem;
			if (supportOwner != null) {
				itemProperty.Value = item;
				try {
					return supportOwner.ShouldSerializeCollectionItem(e);
				}
				finally {
					itemProperty.Value = null;
				}
			}
			else return true;
		}
	}

	public static class XtraSerializingHelper {
		/// <summary>
		/// Each thread sees its own copy of this flag.
		/// </summary>
		[ThreadStatic]
		public static bool XtraSerializing;
		
		static List<XtraObjectInfo> CreateSerializeInfo(InnerTreeMap treeMap) {
			return new List<XtraObjectInfo>() {
				new XtraObjectInfo("TreeMap", treeMap)
			};
		}
		/// <summary>
		/// Turns malformed input into false instead of an exception.
		/// </summary>
		static bool TryReadXml(XmlReader reader) {
			try {
				return reader.Read();
			} catch(XmlException) {
				return false;
			}
		}
		static bool TryReadAndOmitWhitespace(XmlReader reader) {
			do {
				if(!TryReadXml(reader)) 
					return false;
			} while(reader.NodeType == XmlNodeType.Whitespace);
			return true;
		}
		/// <summary>
		/// A single "TreeMap" entry gives the one-object shape that DeserializeObjectsCore
		/// requires.
		/// </summary>
		public static void LoadLayoutFromStream(InnerTreeMap treeMap, Stream stream) {
			List<XtraObjectInfo> serObjects = CreateSerializeInfo(treeMap);
			XtraSerializer serializer = new TreeMapXmlSerializer();
			serializer.DeserializeObjects(treeMap, serObjects.ToArray(), stream, "", null);
		}
		public static void SaveLayoutToStream(InnerTreeMap treeMap, Stream stream) {
			List<XtraObjectInfo> serObjects = CreateSerializeInfo(treeMap);
			serObjects.Add(new XtraObjectInfo("", null));
			XtraSerializer serializer = new TreeMapXmlSerializer();
			serializer.SerializeObjects(treeMap, serObjects.ToArray(), stream, "", null);
		}
		/// <summary>
		/// True only when the first non-whitespace node is an XML declaration and the next one is
		/// an element named TreeMapXmlSerializer.Name. DTDs are prohibited. Reading starts at the
		/// stream's current position and moves it forward, so a later load from the same stream
		/// must reposition it first.
		/// </summary>
		public static bool IsValidXml(Stream stream) {
			XmlReader reader = new XmlTextReader(stream) { DtdProcessing = DtdProcessing.Prohibit };
			if(!TryReadAndOmitWhitespace(reader)) return false;
			if(reader.NodeType != XmlNodeType.XmlDeclaration) return false;
			if(!TryReadAndOmitWhitespace(reader)) return false;
			if(reader.NodeType != XmlNodeType.Element || reader.Name != TreeMapXmlSerializer.Name) return false;
			return true;
		}
	}
}
