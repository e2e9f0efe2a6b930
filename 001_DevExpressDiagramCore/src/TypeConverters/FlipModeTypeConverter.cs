/*
 * Converts ImageFlipMode values to and from their names through EnumConverter.
 */
using System.ComponentModel;

namespace DevExpress.Diagram.Core.TypeConverters {
	public class FlipModeTypeConverter : EnumConverter {
		public FlipModeTypeConverter() : base(typeof(ImageFlipMode)) { }
	}
}
