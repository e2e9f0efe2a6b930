/*
 * Tags classes with a string id and keeps a registry that maps each id to a descriptor able to
 * create objects of that class. A descriptor's id is read from the attribute on its ObjectType,
 * and the registry stores it under that id. Looking up an object reads the attribute from the
 * object's runtime type and then goes through the string indexer. A type therefore has to be
 * registered before any lookup for it.
 */
namespace DevExpress.Diagram.Core.Native.Serialization {
	using System;
	using System.Collections.Generic;

	[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
	public sealed class CustomSerializableObjectAttribute : Attribute {
		readonly string objectId;
		public CustomSerializableObjectAttribute(string objectId) {
			this.objectId = objectId;
		}
		public string ObjectId { get { return objectId; } }
		public static string GetObjectId(object obj) {
			return GetObjectId(obj.GetType());
		}
		public static string GetObjectId(Type objectType) {
			var attr = Attribute.GetCustomAttribute(objectType, typeof(CustomSerializableObjectAttribute)) as CustomSerializableObjectAttribute;
			// An untagged type yields an empty string rather than null, so callers test with
			// IsNullOrEmpty. Because the attribute is Inherited, a subclass with no attribute of
			// its own reports its base class's id.
			return attr == null ? string.Empty : attr.ObjectId;
		}
	}
	public class CustomSerializableObjectRegistrator {
		readonly Dictionary<string, ICustomSerializableObject> objects;
		internal CustomSerializableObjectRegistrator() {
			objects = new Dictionary<string, ICustomSerializableObject>();
		}
		public static readonly CustomSerializableObjectRegistrator Instance = new CustomSerializableObjectRegistrator();
		public void Register(ICustomSerializableObject objectInfo) {
			var id = CustomSerializableObjectAttribute.GetObjectId(objectInfo.ObjectType);
			// Dictionary.Add throws ArgumentException on a duplicate key, so registering two
			// descriptors with the same id fails.
			objects.Add(id, objectInfo);
		}
		public void Unregister(Type type) {
			var id = CustomSerializableObjectAttribute.GetObjectId(type);
			// Removing an id that is not registered returns false and changes nothing.
			objects.Remove(id);
		}
		public bool SupportsId(string objectId) {
			return objects.ContainsKey(objectId);
		}
		public bool SupportsObject(Type type) {
			var id = CustomSerializableObjectAttribute.GetObjectId(type);
			// An untagged type answers false without a dictionary lookup.
			return string.IsNullOrEmpty(id) ? false : SupportsId(id);
		}
		public bool SupportsObject(object obj) {
			return SupportsObject(obj.GetType());
		}
		public ICustomSerializableObject this[object obj] {
			get {
				var id = CustomSerializableObjectAttribute.GetObjectId(obj);
				// For an untagged or unregistered object, the string indexer throws
				// KeyNotFoundException.
				return this[id];
			}
		}
		public ICustomSerializableObject this[string objectId] {
			get { return objects[objectId]; }
		}
	}
	public class CustomSerializableObject<T> : ICustomSerializableObject where T : class {
		readonly Type objectType;
		readonly string objectId;
		readonly Func<object> factory;
		public CustomSerializableObject(Type objectType, Func<object> factory) {
			this.objectType = objectType;
			this.factory = factory;
			this.objectId = CustomSerializableObjectAttribute.GetObjectId(ObjectType);
			// Rejects any type that carries no id, so every constructed descriptor has a non-empty
			// ObjectId.
			if(string.IsNullOrEmpty(objectId))
				throw new ArgumentException("objectType");
		}
		public T Create() {
			// The cast throws InvalidCastException if the factory returns something other than T.
			// A null result passes through unchanged.
			return (T)factory();
		}
		public Type ObjectType { get { return objectType; } }
		public string ObjectId { get { return objectId; } }
		object ICustomSerializableObject.Create() { return Create(); }
	}
}
