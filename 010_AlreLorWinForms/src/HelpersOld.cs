/*
 * WinForms helpers. Two methods fill a ComboBox from an enum type through a DataTable with text
 * and value columns. Another clears an ErrorProvider's messages on a control and all its
 * descendants, and a fourth closes a form only when it is open and shown. The class cannot be
 * instantiated, and every member is static.
 */
using DevExpress.XtraBars;
using Microsoft.VisualBasic;
using System.Data;
using System.Windows.Forms;
using System;
 namespace AlreLor.WinForms
{
    public class Helpers
    {

        private Helpers()
        {
            //Do not allow this class to be instantiated.        
        }

        public static void FillDropDownListWithEnums(ref System.Windows.Forms.ComboBox dropDownList, System.Type typeEnum, bool bIsNulable=false)
        {
            // The table becomes the combo's data source: text is the enum description shown, and
            // value is the enum's number, bound through DisplayMember and ValueMember.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("text");
            dt.Columns.Add("value");

            // The blank row goes in first, at index 0, with DBNull as its value so that it can be
            // selected to mean no value.
            if (bIsNulable == true)
            {
                System.Data.DataRow drNulable = dt.NewRow();
                drNulable["text"] = "";
                drNulable["value"] = System.DBNull.Value;
                dt.Rows.Add(drNulable);
            }

            foreach (var value in System.Enum.GetValues(typeEnum))
            {
                // The value is converted to a number, then mapped back to its name and enum value
                // to look up the description text.
                long en = System.Convert.ToInt64(value);

                string text = AlreLor.ApplicationBuildingBlocks.Utilities.EnumDescriptionAttribute.GetEnumDescription((System.Enum)System.Enum.Parse(typeEnum, System.Enum.GetName(typeEnum, en)));
                
                var dr = dt.NewRow();
                dr["text"] = text;
                dr["value"] = en;
                dt.Rows.Add(dr);

            }

            var cb = dropDownList;
            cb.DisplayMember = "text";
            cb.ValueMember = "value";
            cb.DataSource = dt;
            // Without the blank row, the first value from Enum.GetValues is selected; GetValues
            // orders values by their unsigned magnitude, so this is the lowest value, not
            // necessarily the first declared.
            if(bIsNulable==true)
                cb.SelectedValue = System.DBNull.Value;
            else
                cb.SelectedValue = System.Convert.ToInt32((System.Enum.GetValues(typeEnum)).GetValue(0));
            cb = null;

        }
        public static void FillDropDownListWithEnums(ref ComboBox dropDownList, System.Type typeEnum, bool bIsNulable, int[] excludeValues)
        {
            DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("text");
            dt.Columns.Add("value");

            if (bIsNulable == true)
            {
                DataRow drNulable = dt.NewRow();
                drNulable["text"] = "";
                drNulable["value"] = System.DBNull.Value;
                dt.Rows.Add(drNulable);
            }

            foreach (var value in System.Enum.GetValues(typeEnum))
            {
                int en = Convert.ToInt32(value);
                // Values are compared as int: for an enum {A = 0, B = 1, C = 2} and excludeValues
                // {0}, only rows B and C are added.
                if (System.Array.IndexOf(excludeValues, en) < 0)
                {
                    string text = AlreLor.ApplicationBuildingBlocks.Utilities.EnumDescriptionAttribute.GetEnumDescription((System.Enum)System.Enum.Parse(typeEnum, System.Enum.GetName(typeEnum, en)));

                    var dr = dt.NewRow();
                    dr["text"] = text;
                    dr["value"] = en;
                    dt.Rows.Add(dr);
                }

            }

            var cb = dropDownList;
            cb.DisplayMember = "text";
            cb.ValueMember = "value";
            cb.DataSource = dt;
            // Selects the first row left, 1 in that example; when every value is excluded and
            // there is no blank row, nothing is selected.
            if (bIsNulable == true)
                cb.SelectedValue = System.DBNull.Value;
            else if (dt.Rows.Count > 0)
                cb.SelectedValue = Convert.ToInt32(dt.Rows[0]["value"]);
            cb = null;

        }

		public static void ClearAllErrors(System.Windows.Forms.Control ctrl, System.Windows.Forms.ErrorProvider provider)
		{
			// Goes depth-first over the control tree: the control's own error is cleared with an
			// empty message, then each child's in turn.
			if ((ctrl != null))
			{
				provider.SetError(ctrl, "");
			    if((ctrl.Controls != null))
                {
                    foreach(object c in ctrl.Controls)
                    {
                        ClearAllErrors((System.Windows.Forms.Control)c, provider);
                    }
                  }
			}
		}
        /// <summary>
        /// Closes the form if it is not null or disposing or visible.
        /// </summary>
        /// <param name="form"></param>
        public static void CloseForm(Form form)
        {
            if (form != null && 
                form.Disposing == false && 
                form.IsDisposed == false && 
                form.Visible == true)
            {
                form.Close();
            }
        }
    }
}
