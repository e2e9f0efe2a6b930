// Plain stand-in for the vendor suite's ImmutableObject (DevExpress.Utils), written from the diagram core's callers:
// a base class of read-only value objects, equal when their public properties are equal.
using System.Linq;
using System.Reflection;

namespace DevExpress.Utils {
	public abstract partial class ImmutableObject {
		object[] GetValues() {
			return GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(x => x.GetIndexParameters().Length == 0).Select(x => x.GetValue(this, null)).ToArray();
		}
		public override bool Equals(object obj) {
			ImmutableObject other = obj as ImmutableObject;
			return other != null && other.GetType() == GetType() && GetValues().SequenceEqual(other.GetValues());
		}
		public override int GetHashCode() {
			return GetValues().Aggregate(GetType().GetHashCode(), (hash, value) => hash * 31 + (value == null ? 0 : value.GetHashCode()));
		}
	}
}
