/*
 * Serializable object that reports its type and id and can create a new instance.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DevExpress.Diagram.Core.Native.Serialization {
	public interface ICustomSerializableObject {
		Type ObjectType { get; }
		string ObjectId { get; }
		Object Create();
	}
}
