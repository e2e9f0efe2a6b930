/*
 * Provides XML serialization for ShapeTemplates through a fixed reader and writer pair.
 * ShapeTemplatesSerializer accepts documents whose root is a Shapes element with no namespace, and
 * it routes reading and writing to Read17_Shapes and Write17_Shapes. XmlSerializerContract tells
 * XmlSerializer which type it covers, and which methods and serializer handle that type.
 */
namespace DevExpress.Diagram.Core.Native.Serialization.GeneratedSerializers.ShapeTemplates {
    using System.Xml.Serialization;
    using System;
    using System.Collections;
    
    
    public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        
        /// <summary>
        /// A new reader and writer are created for each operation, and the casts in
        /// ShapeTemplatesSerializer depend on getting these types.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new XmlSerializationReaderShapeTemplates();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new XmlSerializationWriterShapeTemplates();
        }
    }
    
    public sealed class ShapeTemplatesSerializer : XmlSerializer1 {
        
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement("Shapes", "");
        }
        
        /// <summary>
        /// The cast needs the writer made by CreateWriter; any other writer type throws
        /// InvalidCastException.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((XmlSerializationWriterShapeTemplates)(writer)).Write17_Shapes(objectToSerialize);
        }
        
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((XmlSerializationReaderShapeTemplates)(reader)).Read17_Shapes();
        }
    }
    
    public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
        
        /// <summary>
        /// Each of these tables is built lazily on first access by its property below.
        /// </summary>
        private System.Collections.Hashtable readMethods = null;
        
        private System.Collections.Hashtable writeMethods = null;
        
        private System.Collections.Hashtable typedSerializers = null;
        
        /// <summary>
        /// Every access returns a new reader.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationReader Reader {
            get {
                return new XmlSerializationReaderShapeTemplates();
            }
        }
        
        public override System.Xml.Serialization.XmlSerializationWriter Writer {
            get {
                return new XmlSerializationWriterShapeTemplates();
            }
        }
        
        public override System.Collections.Hashtable ReadMethods {
            get {
                // The table is filled in a local and stored only if the field is still null, so a
                // table that is already stored is kept.
                if ((this.readMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // The same key appears in WriteMethods and TypedSerializers, which ties the
                    // read method, the write method and the serializer to one mapping.
                    _tmp["DevExpress.Diagram.Core.Shapes.ShapeTemplates::Shapes:True:"] = "Read17_Shapes";
                    if ((this.readMethods == null)) {
                        this.readMethods = _tmp;
                    }
                }
                return this.readMethods;
            }
        }
        
        public override System.Collections.Hashtable WriteMethods {
            get {
                if ((this.writeMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp["DevExpress.Diagram.Core.Shapes.ShapeTemplates::Shapes:True:"] = "Write17_Shapes";
                    if ((this.writeMethods == null)) {
                        this.writeMethods = _tmp;
                    }
                }
                return this.writeMethods;
            }
        }
        
        public override System.Collections.Hashtable TypedSerializers {
            get {
                if ((this.typedSerializers == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp.Add("DevExpress.Diagram.Core.Shapes.ShapeTemplates::Shapes:True:", new ShapeTemplatesSerializer());
                    if ((this.typedSerializers == null)) {
                        this.typedSerializers = _tmp;
                    }
                }
                return this.typedSerializers;
            }
        }
        
        public override System.Boolean CanSerialize(System.Type type) {
            // Only ShapeTemplates itself qualifies, because the check is exact type equality, so
            // derived types return false.
            if ((type == typeof(global::DevExpress.Diagram.Core.Shapes.ShapeTemplates))) {
                return true;
            }
            return false;
        }
        
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
            if ((type == typeof(global::DevExpress.Diagram.Core.Shapes.ShapeTemplates))) {
                // Returns a new serializer on each call, and null for any other type.
                return new ShapeTemplatesSerializer();
            }
            return null;
        }
    }
}
