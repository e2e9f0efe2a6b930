using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Data.Filtering;

namespace DevExpress.Diagram.Core.Shapes.Native {
	/// <summary>
	/// Places template points on the grid of a shape: a relative X (Y) is a position on the column (row) lines, an
	/// integer n being the n-th line and a fraction lying between two lines. Absolute units take their length; star
	/// units share the rest of the width (height) by weight.
	/// </summary>
	class ShapeLayoutCalculator {
		readonly ShapeContext context;
		readonly double[] columnLines;
		readonly double[] rowLines;
		public ShapeLayoutCalculator(UnitCollection rows, UnitCollection columns, Size size, ShapeContext context) {
			this.context = context;
			this.columnLines = GetLines(columns, size.Width);
			this.rowLines = GetLines(rows, size.Height);
		}
		public object Evaluate(CriteriaOperator op, ICollection<ICustomFunctionOperator> functions) {
			return context.Evaluate(op, functions);
		}
		public Point GetPoint(CriteriaOperator x, CriteriaOperator y) {
			return new Point(GetPosition(columnLines, Convert.ToDouble(Evaluate(x, null))), GetPosition(rowLines, Convert.ToDouble(Evaluate(y, null))));
		}
		double[] GetLines(UnitCollection units, double total) {
			var values = units.Units.Select(x => Convert.ToDouble(Evaluate(x.Value, null))).ToArray();
			double absolute = units.Units.Where((x, i) => x.UnitType != UnitType.Star).Sum(x => Convert.ToDouble(Evaluate(x.Value, null)));
			double stars = units.Units.Select((x, i) => x.UnitType == UnitType.Star ? values[i] : 0).Sum();
			double starLength = stars > 0 ? Math.Max(0, total - absolute) / stars : 0;
			var lines = new List<double> { 0 };
			for(int i = 0; i < values.Length; i++)
				lines.Add(lines[i] + (units.Units[i].UnitType == UnitType.Star ? values[i] * starLength : values[i]));
			return lines.ToArray();
		}
		static double GetPosition(double[] lines, double value) {
			if(lines.Length == 1)
				return 0;
			int index = (int)Math.Floor(value);
			index = Math.Max(0, Math.Min(lines.Length - 2, index));
			return lines[index] + (value - index) * (lines[index + 1] - lines[index]);
		}
	}
}
