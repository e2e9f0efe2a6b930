/*
 * Static option sequences. The enum lists come from Enum.GetValues, paper sizes come from the
 * calculator's selected table keys, and image scales come from a fixed list. AngleParameters maps
 * right turns to negative angles.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace DevExpress.Diagram.Core.Native {
	internal static class ItemsSources {
		/// <summary>
		/// Enum.GetValues returns values sorted by their underlying numeric value.
		/// </summary>
		public static IEnumerable<OrientationKind> Orientations { get { return (OrientationKind[])Enum.GetValues(typeof(OrientationKind)); } }
		public static IEnumerable<PaperKind> PaperSizes { get { return PaperSizeCalculator.SelectedPaperSizeTable.Keys; } }
		public static IEnumerable<CanvasSizeMode> CanvasSizeModes { get { return (CanvasSizeMode[])Enum.GetValues(typeof(CanvasSizeMode)); } }
		public static IEnumerable<ContainerPaddings> ContainerPaddings { get { return (ContainerPaddings[])Enum.GetValues(typeof(ContainerPaddings)); } }
		/// <summary>
		/// A new array is built on each read, so one caller's changes never reach another caller.
		/// </summary>
		public static IEnumerable<double> ImageScales { get { return new double[] { 0.25, 0.5, 0.75, 1, 1.5, 2, 4 }; } }
	}
	internal static class AngleParameters {
		public static double Right90 { get { return -90; } }
		public static double Left90 { get { return 90; } }
	}
}
