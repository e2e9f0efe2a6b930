using System;
using System.ComponentModel;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A unit of length: its name and how many device-independent pixels (1/96 inch) one unit is.
	/// </summary>
	public sealed class MeasureUnit {
		readonly Func<string> getName;
		public MeasureUnit(Func<string> getName, double pixelsPerUnit) {
			this.getName = getName;
			PixelsPerUnit = pixelsPerUnit;
		}
		public string Name { get { return getName(); } }
		public double PixelsPerUnit { get; private set; }
		public override string ToString() {
			return Name;
		}
	}
}
