/*
 * Describes one paper size given in a unit. It stores the raw size, a pixel size rounded to whole
 * device-independent pixels, and two display strings, all set once in the constructor. The unit is
 * recognized by comparing its Name with localized unit names.
 */
using System;
using System.Windows;
using System.Text;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core {
	public class PaperSizeInfo : ImmutableObject {
		public Size Size { get; private set; }
		public Size PixelSize { get; private set; }
		public string SizeString { get; private set; }
		public string InchesSizeString { get; private set; }
		public MeasureUnit MeasureUnit { get; private set; }
		public PaperSizeInfo(double width, double height, MeasureUnit measureUnit = null) {
			this.MeasureUnit = measureUnit;
			Size = new Size(width, height);
			double widthPixels = Math.Round(MeasureUnits.ToDeviceIndependentPixels(measureUnit, width));
			double heightPixels = Math.Round(MeasureUnits.ToDeviceIndependentPixels(measureUnit, height));
			PixelSize = new Size(widthPixels, heightPixels);
			// A null unit or the pixels unit means width and height are already pixels. A unit
			// matching none of the three names leaves both strings null.
			if(measureUnit == null || measureUnit.Name == DiagramControlLocalizer.GetString(DiagramControlStringId.MeasureUnit_Pixels)) {
				SizeString = string.Format("{0} x {1}", width, height);
				InchesSizeString = string.Format("{0:0.##}\" x {1:0.##}\"", PixelToInches(width), PixelToInches(height));
			}
			else if(measureUnit.Name == DiagramControlLocalizer.GetString(DiagramControlStringId.MeasureUnit_Millimeters)) {
				SizeString = string.Format("{0} mm x {1} mm", width, height);
				// Inches come from the rounded pixels, not the raw millimeters, and "0.##" keeps
				// at most two decimals.
				InchesSizeString = string.Format("{0:0.##}\" x {1:0.##}\"", PixelToInches(widthPixels), PixelToInches(heightPixels));
			}
			else if(measureUnit.Name == DiagramControlLocalizer.GetString(DiagramControlStringId.MeasureUnit_Inches)) {
				InchesSizeString = SizeString = string.Format("{0}\" x {1}\"", width, height);
			}
		}
		double PixelToInches(double value) {
			return MeasureUnits.FromDeviceIndependentPixels(MeasureUnits.Inches, value);
		}
		double MillimetersToPixels(double value) {
			return MeasureUnits.ToDeviceIndependentPixels(MeasureUnits.Millimeters, value);
		}
	}
}
