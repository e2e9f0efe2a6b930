/*
 * Wraps a SeriesPointFilter for the chart designer, exposing its key, condition and value. Getters
 * read the filter, and setters route edits through SetProperty by name. Unlike DataFilterModel, it
 * has no public DataType; the type comes from the wrapped filter through an explicit interface
 * implementation.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Localization;
using DevExpress.Utils.Design;
using DevExpress.XtraPrinting.Native;
namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(SeriesPointFilter.TypeConverter)),
    ModelOf(typeof(SeriesPointFilter))]
	public class SeriesPointFilterModel : ChartElementModel, IObjectValueTypeProvider {
        protected SeriesPointFilter SeriesPointFilter {
            get { return (SeriesPointFilter)ChartElement; }
        }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointFilter.Key"),
        PropertyForOptions
        ]
        public SeriesPointKey Key {
            get { return SeriesPointFilter.Key; }
            set { SetProperty("Key", value); }
        }
        [
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointFilter.Condition"),
		PropertyForOptions
		]
		public DataFilterCondition Condition {
			get { return SeriesPointFilter.Condition; }
			set { SetProperty("Condition", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointFilter.Value"),
		TypeConverter(typeof(ObjectValueTypeConverter))
		]
		public object Value {
			get { return SeriesPointFilter.Value; }
			set { SetProperty("Value", value); }
		}
		protected internal SeriesPointFilterModel(SeriesPointFilter seriesPointFilter, CustomModelProvider customModelProvider) : base(seriesPointFilter, customModelProvider) { }
        #region IObjectValueTypeProvider
        /// <summary>
        /// Because it is explicit, it is not a public property of the model and can be reached only
        /// through the interface. It forwards to the filter's own implementation, which the cast
        /// requires SeriesPointFilter to provide.
        /// </summary>
        Type IObjectValueTypeProvider.DataType {
            get { return ((IObjectValueTypeProvider)SeriesPointFilter).DataType; }
        }
        #endregion
    }
}
