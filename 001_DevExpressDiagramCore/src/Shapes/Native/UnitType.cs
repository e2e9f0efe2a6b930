/*
 * Unit kinds for shape values: Star or CriteriaOperator.
 */
using System.Windows;
using DevExpress.Diagram.Core.Native;
using System.Windows.Markup;

namespace DevExpress.Diagram.Core.Shapes.Native {
	public enum UnitType { Star, CriteriaOperator }
}
