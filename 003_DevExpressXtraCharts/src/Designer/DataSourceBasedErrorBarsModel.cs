/*
 * Exposes a data-source-based error bars indicator to the chart designer as two editable data
 * member properties, one for positive errors and one for negative errors. Whether the indicator
 * can offer data-bound editing depends on the nearest parent series model and on whether its
 * series has a data source. InitializeCommandManager must run before SetDataMember, because it
 * creates the command that SetDataMember executes after the base update. GetDataMembersInfo lists
 * the two members in a fixed order and limits each to numerical scale types.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing.Design;
	using System.ComponentModel.Design;
	using DevExpress.Utils.Design;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Designer.Localization;
	using DevExpress.XtraPrinting.Native;
	using DevExpress.XtraCharts.Designer.NativeWrappers;

	[ModelOf(typeof(DataSourceBasedErrorBars))]
	public class DataSourceBasedErrorBarsModel : ErrorBarsModel {
		/// <summary>
		/// Stays null until InitializeCommandManager assigns it, so SetDataMember throws a
		/// NullReferenceException if it is called first.
		/// </summary>
		SetDataSourceBasedErrorBarsDataMemberCommand setDataMemberCommand;
		/// <summary>
		/// Casts the shared Indicator down to the concrete type. The constructor only accepts a
		/// DataSourceBasedErrorBars, so the cast matches what was passed in.
		/// </summary>
		internal DataSourceBasedErrorBars DataSourceBasedErrorBars { get { return (DataSourceBasedErrorBars)Indicator; } }
		[LocalizableCategory(DesignerCategories.Data), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataSourceBasedErrorBars.NegativeErrorDataMember"), Editor(typeof(IndicatorDataMemberModelEditor), typeof(UITypeEditor))]
		public string NegativeErrorDataMember { get { return DataSourceBasedErrorBars.NegativeErrorDataMember; } set { SetProperty("NegativeErrorDataMember", value); } }
		[LocalizableCategory(DesignerCategories.Data), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataSourceBasedErrorBars.PositiveErrorDataMember"), Editor(typeof(IndicatorDataMemberModelEditor), typeof(UITypeEditor))]
		public string PositiveErrorDataMember { get { return DataSourceBasedErrorBars.PositiveErrorDataMember; } set { SetProperty("PositiveErrorDataMember", value); } }
		protected internal DataSourceBasedErrorBarsModel(DataSourceBasedErrorBars indicator, CustomModelProvider customModelProvider)
			: base(indicator, customModelProvider) {
		}
		/// <summary>
		/// Returns false in two cases: when no SeriesBaseModel is found among the parents, and when
		/// the series has no data source.
		/// </summary>
		internal override bool IsSupportsDataControl(bool isDesignTime) {
			SeriesBaseModel series = FindParent<SeriesBaseModel>();
			return series != null && SeriesDataBindingUtils.GetDataSource(series.SeriesBase) != null;
		}
		internal override void InitializeCommandManager(CommandManager commandManager) {
			setDataMemberCommand = new SetDataSourceBasedErrorBarsDataMemberCommand(commandManager);
			base.InitializeCommandManager(commandManager);
		}
		/// <summary>
		/// The base update runs first, and then the command receives the property name from the
		/// info. For example, "NegativeErrorDataMember" with the new member string names which side
		/// of the error bars changes.
		/// </summary>
		internal override void SetDataMember(DataMemberInfo dataMemberInfo, string dataMember) {
			base.SetDataMember(dataMemberInfo, dataMember);
			setDataMemberCommand.Execute(new SetDataMemberCommandParameter(dataMemberInfo.PropertyName, dataMember, this));
		}
		/// <summary>
		/// Each entry carries the current value read from the indicator. Positive comes before
		/// negative, and both accept only ScaleType.Numerical.
		/// </summary>
		internal override List<DataMemberInfo> GetDataMembersInfo() {
			return new List<DataMemberInfo>() {
				new DataMemberInfo("PositiveErrorDataMember", "Positive Error", DataSourceBasedErrorBars.PositiveErrorDataMember, new ScaleType[] { ScaleType.Numerical }),
				new DataMemberInfo("NegativeErrorDataMember", "Negative Error", DataSourceBasedErrorBars.NegativeErrorDataMember, new ScaleType[] { ScaleType.Numerical })
			};
		}
	}
}
