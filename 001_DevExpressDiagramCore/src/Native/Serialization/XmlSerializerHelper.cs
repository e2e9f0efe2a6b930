/*
 * Serializes and deserializes objects with a new instance of the given XmlSerializer subclass on
 * every call. Deserialize casts the result to T, so a stream holding another type throws.
 */
using System.IO;
using System.Xml.Serialization;
namespace DevExpress.Diagram.Core.Native.Serialization {
    static class XmlSerializerHelper<TSerializer> where TSerializer : XmlSerializer, new() {
        public static void Serialize<T>(T obj, Stream stream) {
            var serializer = new TSerializer();
            serializer.Serialize(stream, obj);
        }
        public static T Deserialize<T>(Stream stream) {
            var serializer = new TSerializer();
            return (T)serializer.Deserialize(stream);
        }
    }
}
