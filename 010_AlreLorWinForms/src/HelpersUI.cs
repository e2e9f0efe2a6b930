/*
 * Static WinForms helpers that share no state: a hyperlink dispatcher that sends prefixed URIs to
 * the email, context-menu, sharing-wizard, Explorer or process-start calls, an updater launcher,
 * ComboBox binders built from an enum's values and descriptions, a recursive ErrorProvider reset,
 * guarded form closing and modal-dialog wrappers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace AlreLor.WinForms
{
	public class HelpersUI
	{

		// this class is meaningless and we need to prevent instantiation
		private HelpersUI()
		{

		}

        /// <summary>
        /// The argument is everything after the first colon, so "share:C:\a.txt" yields "C:\a.txt";
        /// with no colon IndexOf gives -1 and the argument is the whole string. Prefixes are
        /// matched case-insensitively in the order below, and a URI with no known prefix goes
        /// unchanged to Process.Start.
        /// </summary>
        public static void HandleHyperLink(string NavigateUri)
        {
            var arg = NavigateUri.Substring(NavigateUri.IndexOf(":") + 1);
            if (NavigateUri.ToLower().StartsWith("sendattachment:"))
            {
                CommonUiDialogs.ShowEmailClient(arg);
            }
            else if (NavigateUri.ToLower().StartsWith("menu:"))
            {
                WinShellContextMenu.ShowContextMenu(arg);
            }
            else if (NavigateUri.ToLower().StartsWith("share:"))
            {
                CommonUiDialogs.ShowFileSharingWizard(arg);
            }
            else if (NavigateUri.ToLower().StartsWith("showinfolder:"))
            {
                CommonUiDialogs.ShowInWinExplorer(arg);
            }
            else if (NavigateUri.ToLower().StartsWith("start:"))
            {
                System.Diagnostics.Process.Start(arg);
            }
            else
            {
                System.Diagnostics.Process.Start(NavigateUri);
            }
        }

		// run the updater
		public static void CheckForUpdates()
        {
			// Under a debugger the updater's path is only shown in a message box and the updater
			// is not launched.
			if (System.Diagnostics.Debugger.IsAttached)
            {
				Microsoft.VisualBasic.Interaction.MsgBox(Path.Combine(System.Windows.Forms.Application.StartupPath, "updater.exe"));
				return;
			}
			System.Diagnostics.Process.Start(Path.Combine(System.Windows.Forms.Application.StartupPath, "updater.exe"));
		}

		/// <summary>
		/// Builds a text/value table with one row per enum value, the description from
		/// EnumDescriptionAttribute as text and the value widened to long; when bIsNulable is set,
		/// a blank DBNull row comes first and is selected, otherwise the first enum value is
		/// selected.
		/// </summary>
		public static void FillDropDownListWithEnums(ref ComboBox dropDownList, Type typeEnum, bool bIsNulable = false)
		{
			var dataTable = new System.Data.DataTable();

			dataTable.Columns.Add("text");
			dataTable.Columns.Add("value");

			if (bIsNulable)
			{
				var rowNull = dataTable.NewRow();
				rowNull["text"] = "";
				rowNull["value"] = DBNull.Value;
				dataTable.Rows.Add(rowNull);
			}

			foreach (var enumValue in Enum.GetValues(typeEnum))
				{
					long lenumValue = Convert.ToInt64(enumValue);
					string strEnumValueDescription = AlreLor.Utilities.EnumDescriptionAttribute.GetEnumDescription((System.Enum)Enum.Parse(typeEnum, Enum.GetName(typeEnum, lenumValue)));
					var row = dataTable.NewRow();
					row["text"] = strEnumValueDescription;
					row["value"] = lenumValue;
					dataTable.Rows.Add(row);
				}
			var ddl = dropDownList;
			ddl.DisplayMember = "text";
			ddl.ValueMember = "value";
			ddl.DataSource = dataTable;
			if (bIsNulable)
			{
				ddl.SelectedValue = DBNull.Value;
			}
			else
			{
				ddl.SelectedValue = Convert.ToInt32(Enum.GetValues(typeEnum).GetValue(0));
			}

			ddl = null;
		}

		/// <summary>
		/// Same binding as the overload above, but values are stored as int and any value in
		/// excludeValues is skipped; excluding 2 from an enum of 1, 2, 3 leaves rows 1 and 3.
		/// </summary>
		public static void FillDropDownListWithEnums(ref ComboBox dropDownList, Type typeEnum, bool bIsNulable, int[] excludeValues)
		{
			var dataTable = new System.Data.DataTable();

			dataTable.Columns.Add("text");
			dataTable.Columns.Add("value");

			if (bIsNulable)
			{
				var rowNull = dataTable.NewRow();
				rowNull["text"] = "";
				rowNull["value"] = DBNull.Value;
				dataTable.Rows.Add(rowNull);
			}

			foreach (var enumValue in Enum.GetValues(typeEnum))
			{
                int ienumValue = Convert.ToInt32(enumValue);
                if (Array.IndexOf(excludeValues, ienumValue) < 0)
                {
                    string strEnumValueDescription = AlreLor.Utilities.EnumDescriptionAttribute.GetEnumDescription((System.Enum)Enum.Parse(typeEnum, Enum.GetName(typeEnum, ienumValue)));
                    var row = dataTable.NewRow();
                    row["text"] = strEnumValueDescription;
                    row["value"] = ienumValue;
                    dataTable.Rows.Add(row);
                }
			}
			var ddl = dropDownList;
			ddl.DisplayMember = "text";
			ddl.ValueMember = "value";
			ddl.DataSource = dataTable;
			if (bIsNulable)
			{
				ddl.SelectedValue = DBNull.Value;
			}
			else if (dataTable.Rows.Count > 0)
			{
				ddl.SelectedValue = Convert.ToInt32(dataTable.Rows[0]["value"]);
			}

			ddl = null;
		}


		/// <summary>
		/// Walks the control tree depth-first, clearing each control's error by setting empty text;
		/// a null control ends that branch.
		/// </summary>
		public static void ClearAllErrors(Control ctrl, ErrorProvider provider)
		{
			if (ctrl != null)
			{
				provider.SetError(ctrl, "");

				if (ctrl.Controls != null)
				{
					foreach (Control c in ctrl.Controls)
						ClearAllErrors(c, provider);
				}
			}
		}

        /// <summary>
        /// Closes a form if it's valid, non-disposed and not closed
        /// </summary>
        /// <param name="form">The form to be closed</param>
        public static void CloseForm(Form form)
        {
            if (form != null && !form.Disposing && !form.IsDisposed && form.Visible)
            {
                form.Close();
            }
        }

        /// <summary>
        /// CommonUiDialogs opens its sharing wizard through this wrapper, which returns the form's
        /// modal result.
        /// </summary>
        public static DialogResult ShowDialog(Form frm) 
        {
            return frm.ShowDialog(); 
        }

        public static DialogResult ShowDialog(Form frm, IWin32Window owner) 
        { 
            return frm.ShowDialog(owner); 
        }
	}
}
