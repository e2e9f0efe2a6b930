/*
 * Converts in both directions between a CheckEdit's three-state check and DefaultBoolean.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;


namespace DevExpress.XtraCharts.Native {
    public class CheckEditHelper {
        public static void SetCheckEditState(CheckEdit checkEdit, DefaultBoolean value) {
            // Default, and any value other than True or False, maps to Indeterminate.
            checkEdit.CheckState = value == DefaultBoolean.True ? System.Windows.Forms.CheckState.Checked : 
                           (value == DefaultBoolean.False ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Indeterminate);
        }
        public static DefaultBoolean GetCheckEditState(CheckEdit checkEdit) {
            // Indeterminate maps back to Default, so a round trip keeps all three states distinct.
            return checkEdit.CheckState != System.Windows.Forms.CheckState.Indeterminate ? (checkEdit.CheckState == System.Windows.Forms.CheckState.Checked ? DefaultBoolean.True : DefaultBoolean.False) : DefaultBoolean.Default;
        }
    }
}
