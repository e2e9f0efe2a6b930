// Plain stand-in for more of the vendor suite's layout serializer (DevExpress.Utils.Serializing), written from the
// diagram core's serializer: a compact XML serializer whose values are written as text by an object converter,
// and the hooks its helpers override. The serializer family itself lives in ../TreeMap/Serializing.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using DevExpress.Utils.Serializing.Helpers;

namespace DevExpress.Utils.Serializing {
	// Every property is an element named after it; plain values are its text, content and collections its children.
	public partial class CompactXmlSerializer : XmlXtraSerializer {
		protected virtual bool WriteNullValues { get { return false; } }
		protected virtual string ObjToString(object val) {
			return XmlObjectToString(val);
		}
		protected override void SerializeLevelCore(XmlWriter tw, IXtraPropertyCollection props) {
			foreach(XtraPropertyInfo pi in props) {
				if(pi.IsKey) {
					tw.WriteStartElement(XmlConvert.EncodeLocalName(pi.Name));
					SerializeLevel(tw, pi.ChildProperties);
					tw.WriteEndElement();
				}
				else if(pi.Value != null || WriteNullValues) {
					tw.WriteStartElement(XmlConvert.EncodeLocalName(pi.Name));
					if(pi.Value == null)
						tw.WriteAttributeString("null", "true");
					else
						tw.WriteString(ObjToString(pi.Value));
					tw.WriteEndElement();
				}
			}
		}
		// Reads the element the reader is on (and its children) into a property; null at the end of the level.
		protected XtraPropertyInfo ReadInfoCore(XmlReader reader, ObjectConverterImplementation converter) {
			// On the document's root element, the level read is the root's children.
			if(reader.NodeType == XmlNodeType.Element && reader.Depth == 0) {
				bool isEmpty = reader.IsEmptyElement;
				reader.Read();
				if(isEmpty)
					return null;
			}
			while(reader.NodeType != XmlNodeType.Element) {
				if(reader.NodeType == XmlNodeType.EndElement || !reader.Read())
					return null;
			}
			string name = XmlConvert.DecodeName(reader.Name);
			if(reader.GetAttribute("null") == "true") {
				reader.Skip();
				return new XtraPropertyInfo(name, null, null, false);
			}
			if(reader.IsEmptyElement) {
				reader.Read();
				return new XtraPropertyInfo(name, null, string.Empty, false);
			}
			reader.Read();
			if(reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA) {
				string text = reader.Value;
				reader.Read();
				reader.ReadEndElement();
				return new XtraPropertyInfo(name, null, text, false);
			}
			var info = new XtraPropertyInfo(name, null, null, true);
			XtraPropertyInfo child;
			while((child = ReadInfoCore(reader, converter)) != null)
				info.ChildProperties.Add(child);
			reader.ReadEndElement();
			return info;
		}
	}
}
namespace DevExpress.Utils.Serializing.Helpers {
	public partial class XtraPropertyInfoCollection : XtraPropertyCollection {
	}
	// A property to serialize together with the attribute that says how.
	public partial class SerializablePropertyDescriptorPair {
		public SerializablePropertyDescriptorPair(PropertyDescriptor property, XtraSerializableProperty attribute) {
			Property = property;
			Attribute = attribute;
		}
		public PropertyDescriptor Property { get; private set; }
		public XtraSerializableProperty Attribute { get; private set; }
	}
	public partial class SerializeHelper {
		// The layout version entries written before the objects; none by default.
		protected virtual XtraPropertyInfoCollection SerializeLayoutVersion(OptionsLayoutBase options, object obj) {
			return new XtraPropertyInfoCollection();
		}
	}
	public partial class SerializationContext {
		// Lets a context add properties (such as renamed ones) to those it reads or writes.
		protected virtual void CustomGetSerializableProperties(object obj, List<SerializablePropertyDescriptorPair> pairsList, PropertyDescriptorCollection props) {
		}
	}
	public partial class ObjectConverterImplementation {
		// The context converters get (for example, the diagram whose stencils a shape id refers to).
		protected virtual ITypeDescriptorContext Context { get { return null; } }
	}
}
