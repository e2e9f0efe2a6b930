namespace DevExpress.Diagram.Core.Native.Serialization.GeneratedSerializers.ShapeTemplates {
    /// <summary>
    /// Reads shape templates: the runtime XmlSerializer reads the "Shapes" document from the reader's position.
    /// </summary>
    public class XmlSerializationReaderShapeTemplates : System.Xml.Serialization.XmlSerializationReader {
        static System.Xml.Serialization.XmlSerializer serializer;
        static System.Xml.Serialization.XmlSerializer Serializer {
            get { return serializer ?? (serializer = new System.Xml.Serialization.XmlSerializer(typeof(global::DevExpress.Diagram.Core.Shapes.ShapeTemplates))); }
        }
        public object Read17_Shapes() {
            return Serializer.Deserialize(Reader);
        }
        protected override void InitCallbacks() {
        }
        protected override void InitIDs() {
        }
    }
}
