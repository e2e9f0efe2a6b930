/*
 * Holds an ordered list of units, written and read as text separated by semicolons. Parse splits
 * on ';' and parses each token as a Unit, and ToString joins the units back, so "1*;2*;W/4"
 * round-trips as three units.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.Diagram.Core.TypeConverters;
using DevExpress.Internal;
using DevExpress.Data.Filtering;

namespace DevExpress.Diagram.Core.Shapes.Native {
	[TypeConverter(typeof(UnitCollectionConverter))]
	public class UnitCollection {
		readonly Unit[] units;
		public Unit[] Units { get { return units; } }
		/// <summary>
		/// The array passed in is stored as is, without a copy.
		/// </summary>
		public UnitCollection(params Unit[] units) {
			this.units = units;
		}
		public override string ToString() {
			return Units.Select(x => x.ToString()).ConcatStringsWithDelimiter(";");
		}
		internal static UnitCollection Parse(string source) {
			string[] tokens = source.Split(new char[] { ';' });
			Unit[] units = tokens.Select(token => Unit.Parse(token)).ToArray();
			return new UnitCollection(units);
		}
		/// <summary>
		/// A single star unit of weight 1; ArrowTemplate.GetShape passes it for both unit lists.
		/// </summary>
		internal static UnitCollection Default = new UnitCollection(new Unit(UnitType.Star, new ConstantValue(1)));
	}
}
