/*
 * Wraps a font family name, and equality, hashing and ToString all use that name alone, compared
 * ordinally and case-sensitively.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	[TypeConverter(typeof(FontFamilyInfoConverter))]
	public sealed class FontFamilyInfo {
		public FontFamilyInfo(string name) {
			Name = name;
		}
		public string Name { get; private set; }
		public override int GetHashCode() {
			return Name.GetHashCode();
		}
		public override bool Equals(object obj) {
			var f = obj as FontFamilyInfo;
			return f != null && f.Name == Name;
		}
		public override string ToString() {
			return Name;
		}
	}
}
