/*
 * Represents a single size unit, either a star weight or a plain criteria expression, with text
 * parsing and formatting that round-trip between the two forms.
 */
using DevExpress.Data.Filtering;

namespace DevExpress.Diagram.Core.Shapes.Native {
	public class Unit : EquatableObject<Unit> {
		public CriteriaOperator Value { get; private set; }
		public UnitType UnitType { get; private set; }
		public Unit(UnitType unitType, CriteriaOperator value) {
			this.UnitType = unitType;
			this.Value = value;
		}
		protected override bool Equals(Unit other) {
			return other.UnitType == this.UnitType && object.Equals(other.Value, Value);
		}
		public override int GetHashCode() {
			// A null Value contributes 0, so the hash stays consistent with Equals, which compares
			// values through object.Equals.
			return UnitType.GetHashCode() ^ (object.ReferenceEquals(Value, null) ? 0 : Value.GetHashCode());
		}
		public override string ToString() {
			if(object.ReferenceEquals(Value, null))
				return string.Empty;
			string valueStr = Value.ToString();
			// A star whose value prints as "1" is written as a bare "*", which Parse reads back as
			// a star of constant 1.
			if(valueStr == "1" && UnitType == UnitType.Star)
				return "*";
			return Value.ToString() + (UnitType == UnitType.Star ? "*" : string.Empty);
		}
		/// <summary>
		/// Examples: "*" becomes a star of constant 1, "2*" a star whose value is parsed from "2",
		/// and "W/2" an expression unit; a null source throws.
		/// </summary>
		internal static Unit Parse(string source) {
			UnitType unitType;
			CriteriaOperator value = null;
			if(source.EndsWith("*")) {
				unitType = UnitType.Star;
				string number = source.Substring(0, source.Length - 1);
				if(string.IsNullOrEmpty(number)) {
					value = new ConstantValue(1);
				} else {
					value = CriteriaOperator.Parse(number);
				}
			} else {
				unitType = UnitType.CriteriaOperator;
				value = CriteriaOperator.Parse(source);
			}
			return new Unit(unitType, value);
		}
	}
}
