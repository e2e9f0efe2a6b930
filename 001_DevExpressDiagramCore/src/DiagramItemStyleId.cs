using System.ComponentModel;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The id of a theme style an item takes its colors and font from. An empty id is the default style.
	/// </summary>
	[TypeConverter(typeof(DiagramItemStyleIdConverter))]
	public class DiagramItemStyleId {
		public static readonly DiagramItemStyleId DefaultStyleId = new DiagramItemStyleId(string.Empty);
		internal DiagramItemStyleId(string id) {
			Id = id;
		}
		public string Id { get; private set; }
		public override string ToString() {
			return Id;
		}
	}
}
