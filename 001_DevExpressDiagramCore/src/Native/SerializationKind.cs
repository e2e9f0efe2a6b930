/*
 * Serialization contexts: document save/load, copy-paste, or recreation.
 */
namespace DevExpress.Diagram.Core.Native {
	public enum SerializationKind { SaveLoadDocument, CopyPaste, Recreate }
}
