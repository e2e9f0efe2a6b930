using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AlreLor.WinForms.XtraGridHelpers
{
    public class HelperFunctions
    {
        private HelperFunctions()
        {
        }

        /// <summary>
        /// The handles of the rows whose value in the column equals the value.
        /// </summary>
        public static List<int> GetRowHandlesByColumnValue(GridView view, GridColumn column, object value)
        {
            var list = new List<int>();
            for (int handle = 0; handle < view.RowCount; handle++)
            {
                if (object.Equals(view.GetRowCellValue(handle, column), value))
                {
                    list.Add(handle);
                }
            }
            return list;
        }
    }
}
