using System;
using System.ComponentModel;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A kind of connector end (arrow head), known by its id.
	/// </summary>
	[TypeConverter(typeof(ArrowDescriptionConverter))]
	public sealed class ArrowDescription {
		readonly Func<string> getName;
		public ArrowDescription(string id, Func<string> getName) {
			Id = id;
			this.getName = getName ?? (() => id);
		}
		public string Id { get; private set; }
		public string Name { get { return getName(); } }
		public override string ToString() {
			return Name;
		}
	}
}
