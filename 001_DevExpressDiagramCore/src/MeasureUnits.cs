/*
 * Holds the built-in units, each named through the localizer on every read of Name. The
 * conversions multiply or divide by PixelsPerUnit.
 */
using DevExpress.Diagram.Core.Localization;

namespace DevExpress.Diagram.Core {
	public static class MeasureUnits {
		public static readonly MeasureUnit Pixels = new MeasureUnit(() => DiagramControlLocalizer.GetString(DiagramControlStringId.MeasureUnit_Pixels), 1);
		public static readonly MeasureUnit Inches = new MeasureUnit(() => DiagramControlLocalizer.GetString(DiagramControlStringId.MeasureUnit_Inches), 96);
		/// <summary>
		/// There are 25.4 mm per inch, so one millimetre is 96 / 25.4 ≈ 3.78 pixels.
		/// </summary>
		public static readonly MeasureUnit Millimeters = new MeasureUnit(() => DiagramControlLocalizer.GetString(DiagramControlStringId.MeasureUnit_Millimeters), 96 / 25.4);
		/// <summary>
		/// A null unit means pixels.
		/// </summary>
		public static double ToDeviceIndependentPixels(MeasureUnit unit, double value) {
			return value * (unit ?? Pixels).PixelsPerUnit;
		}
		public static double FromDeviceIndependentPixels(MeasureUnit unit, double value) {
			// This is the inverse of ToDeviceIndependentPixels: 96 pixels in Inches gives 1, and
			// 96 in Millimeters gives 25.4.
			return value / (unit ?? Pixels).PixelsPerUnit;
		}
	}
}
