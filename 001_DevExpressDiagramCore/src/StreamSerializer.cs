/*
 * Holds a pair of stream-based serialize and deserialize delegates and can turn them into a
 * string-based pair. Deserialization returns an Either whose error side is an
 * UnknownItemKindException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Native.Serialization;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core {
	internal class StreamSerializer {
		public readonly Action<IList<IDiagramItem>, System.IO.Stream> Serialize;
		public readonly Func<System.IO.Stream, RootDeserializationContext, Either<UnknownItemKindException, DeserializedItems>> deserialize;
		public StreamSerializer(
			Action<IList<IDiagramItem>, System.IO.Stream> serialize,
			Func<System.IO.Stream, RootDeserializationContext, Either<UnknownItemKindException, DeserializedItems>> deserialize) {
			this.Serialize = serialize;
			this.deserialize = deserialize;
		}

		/// <summary>
		/// A null context is passed through to the delegate unchanged.
		/// </summary>
		public Either<UnknownItemKindException, DeserializedItems> Deserialize(System.IO.Stream stream, RootDeserializationContext context = null) {
			return deserialize(stream, context);
		}
		public StringSerializer ToStringSerializer() {
			// Each direction uses its own MemoryStream, disposed by using once the result has been
			// produced.
			return new StringSerializer(
				items => {
					using(var stream = new System.IO.MemoryStream()) {
						Serialize(items, stream);
						// GetString converts the serialized bytes into the returned string.
						return stream.GetString();
					}
				},
				(stringValue, context) => {
					// The input string is encoded as UTF-8 bytes for the stream deserializer.
					using(var stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(stringValue))) {
						// Select maps the DeserializedItems result to just its Items, so the
						// version is not returned here.
						return Deserialize(stream, context).Select(x => x.Items);
					}
				});
		}
	}
	/// <summary>
	/// The string-level counterpart, whose deserialize returns only the item list or the exception.
	/// </summary>
	internal class StringSerializer {
		public readonly Func<IList<IDiagramItem>, string> Serialize;
		private readonly Func<string, RootDeserializationContext, Either<UnknownItemKindException, IList<IDiagramItem>>> deserialize;

		public StringSerializer(Func<IList<IDiagramItem>, string> serialize, Func<string, RootDeserializationContext, Either<UnknownItemKindException, IList<IDiagramItem>>> deserialize) {
			this.Serialize = serialize;
			this.deserialize = deserialize;
		}

		public Either<UnknownItemKindException, IList<IDiagramItem>> Deserialize(string str, RootDeserializationContext context = null) {
			return deserialize(str, context);
		}
	}
}
