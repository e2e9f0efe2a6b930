/*
 * Wraps a grid style format condition so a list can show it: ToString builds a readable label, and
 * Index finds where the condition currently sits among its view's conditions.
 */
using DevExpress.XtraGrid;

namespace AlreLor.WinForms
{
    /// <summary>
    /// A format condition as an entry of the conditions list.
    /// </summary>
    public class ItemCondition
    {
        public ItemCondition(StyleFormatCondition condition)
        {
            Condition = condition;
        }

        public StyleFormatCondition Condition { get; }

        /// <summary>
        /// The condition's current position in its view's FormatConditions.
        /// </summary>
        public int Index
        {
            get
            {
                var view = Condition.Column?.View;
                // Gives -1 when the condition has no column, the column has no view, or the view's
                // list does not hold the condition.
                return view == null ? -1 : view.FormatConditions.IndexOf(Condition);
            }
        }

        public override string ToString()
        {
            string text;
            switch (Condition.Condition)
            {
                case FormatConditionEnum.None:
                    text = "(none)";
                    break;
                case FormatConditionEnum.Expression:
                    text = "Expression: " + Condition.Expression;
                    break;
                case FormatConditionEnum.Between:
                case FormatConditionEnum.NotBetween:
                    // Shows both bounds, e.g. "Between 1 and 10"; other kinds show only Value1,
                    // e.g. "Equal 5", and a null value prints as nothing.
                    text = string.Format("{0} {1} and {2}", Condition.Condition, Condition.Value1, Condition.Value2);
                    break;
                default:
                    text = string.Format("{0} {1}", Condition.Condition, Condition.Value1);
                    break;
            }
            // Adds " (row)" when the condition styles the whole row, e.g. "Equal 5 (row)".
            return Condition.ApplyToRow ? text + " (row)" : text;
        }
    }
}
