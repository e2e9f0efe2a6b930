/*
 * Presents a DataFilter to the chart designer as a model whose properties read from the wrapped
 * filter and send edits through SetProperty under each property's name. Value uses
 * ObjectValueTypeConverter. The public DataType property satisfies IObjectValueTypeProvider
 * implicitly, so anything that consumes the interface can get the filter's declared type.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraPrinting.Native;
namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DataFilter.DataFilterTypeConverter)),
    ModelOf(typeof(DataFilter))]
	public class DataFilterModel : ChartElementModel, IObjectValueTypeProvider {
        protected DataFilter DataFilter {
            get { return (DataFilter)ChartElement; }
        }
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataFilter.ColumnName"),
		EditorAttribute(typeof(DataMemberModelEditor), typeof(System.Drawing.Design.UITypeEditor)),
		PropertyForOptions
		]
		public string ColumnName {
			get { return DataFilter.ColumnName; }
			set { SetProperty("ColumnName", value); }
		}
		/// <summary>
		/// DefaultValue marks Equal as the condition a property grid treats as unchanged, and
		/// DataType below does the same with string.
		/// </summary>
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataFilter.Condition"),
		PropertyForOptions,
        DefaultValue(DataFilterCondition.Equal)
		]
		public DataFilterCondition Condition {
			get { return DataFilter.Condition; }
			set { SetProperty("Condition", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataFilter.DataType"),
		TypeConverter(typeof(DataTypeConverter)),
        DefaultValue(typeof(string))
		]
		public Type DataType {
			get { return DataFilter.DataType; }
			set { SetProperty("DataType", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DataFilter.Value"),
		TypeConverter(typeof(ObjectValueTypeConverter))
		]
        public virtual object Value {
			// The property is virtual, so derived models can override how the filter value is read
			// or written.
			get { return DataFilter.Value; }
			set { SetProperty("Value", value); }
		}
        protected internal DataFilterModel(DataFilter dataFilter, CustomModelProvider customModelProvider) : base(dataFilter, customModelProvider) { }
    }
}
