/*
 * Converts StretchMode values to and from text by their enum member names, through the standard
 * EnumConverter.
 */
using System.ComponentModel;

namespace DevExpress.Diagram.Core.TypeConverters {
	public class StretchModeTypeConverter : EnumConverter {
		public StretchModeTypeConverter() : base(typeof(StretchMode)) { }
	}
}
