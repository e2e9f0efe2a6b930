/*
 * Edits either the holidays or the workdays of a WorkdaysOptions. CreateForm decides which by
 * comparing the edited collection's reference with Holidays. It sets the matching transaction name
 * and passes the flag to HolidaysCollectionForm.
 */
using System;
using System.Text;

using System.Windows.Forms;
using System.Drawing.Design;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Localization;


namespace DevExpress.XtraCharts.Design {
	public class HolidayCollectionEditor : ChartEditorBase {
		/// <summary>
		/// Set only in CreateForm, so it stays null until that runs.
		/// </summary>
		string transactionName;

		protected override string TransactionName { get { return transactionName; } }

		protected override System.Windows.Forms.Form CreateForm() {
			WorkdaysOptions workdaysOptions = Instance as WorkdaysOptions;
			KnownDateCollection collection = Value as KnownDateCollection;
			if(workdaysOptions == null || collection == null) return null;
			bool isHoliday = Object.ReferenceEquals(workdaysOptions.Holidays, collection);
			transactionName = ChartLocalizer.GetString(isHoliday ? ChartStringId.TransactionHolidayCollection : ChartStringId.TransactionWorkdayCollection);
			return new HolidaysCollectionForm(collection, workdaysOptions.ChartContainer, isHoliday);
		}
	}
}
