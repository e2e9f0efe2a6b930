/*
 * Reads and writes a data member binding identified by its name string, resolving it to a property
 * on a chart, on a series or series template, or on data-source-based error bars. The get and set
 * methods share the same name-to-property table, so a value read before a change can be written
 * back to the same place. Several names share one slot of ValueDataMembers: for example,
 * "Value1DataMember" and "LowValueDataMember" both resolve to index 0. Names outside the table
 * read as empty and are ignored on write.
 */
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer.Native {
    static class DataMemberCommandHelper {
        public static string GetModelDataMemberValue(ChartElementModel selectedModel, string dataMemberName) {
            ChartModel chartModel = selectedModel as ChartModel;
            // SeriesDataMember lives on the chart's data container rather than on a series. The
            // chart model is therefore the selection itself when it is a ChartModel, or otherwise
            // its nearest ChartModel parent found by FindParent.
            if (dataMemberName == "SeriesDataMember") {
                if (chartModel == null)
                    chartModel = selectedModel.FindParent<ChartModel>();
                return ((Chart)chartModel.ChartElement).DataContainer.SeriesDataMember;
            }

            // When the selection is not a series model, the chart's series template is used. This
            // fallback needs chartModel to be set by the cast above, so the selection must then be
            // a ChartModel.
            SeriesBaseModel seriesBaseModel = selectedModel as SeriesBaseModel;
            if (seriesBaseModel == null)
                seriesBaseModel = chartModel.SeriesTemplate;
            // The slot layout is 0 for Value, Value1 or Low, 1 for Value2, Weight or High, 2 for
            // Open and 3 for Close. SetModelDataMember repeats this table, and the two must stay
            // in step.
            switch (dataMemberName) {
                case "ArgumentDataMember":
                    return seriesBaseModel.SeriesBase.ArgumentDataMember;
                case "ValueDataMember":
                case "Value1DataMember":
                case "LowValueDataMember":
                    return seriesBaseModel.SeriesBase.ValueDataMembers[0];
                case "Value2DataMember":
                case "WeightDataMember":
                case "HighValueDataMember":
                    return seriesBaseModel.SeriesBase.ValueDataMembers[1];
                case "OpenValueDataMember":
                    return seriesBaseModel.SeriesBase.ValueDataMembers[2];
                case "CloseValueDataMember":
                    return seriesBaseModel.SeriesBase.ValueDataMembers[3];
                case "ColorDataMember":
                    return seriesBaseModel.SeriesBase.ColorDataMember;
                case "ToolTipHintDataMember":
                    return seriesBaseModel.SeriesBase.ToolTipHintDataMember;
                // An unrecognised name yields string.Empty, not null.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Mirrors GetModelDataMemberValue, with the same chart-versus-series-or-template
        /// resolution and the same name-to-slot table, but assigns value instead of returning it.
        /// </summary>
        public static void SetModelDataMember(ChartElementModel selectedModel, string dataMemberName, string value) {
            ChartModel chartModel = selectedModel as ChartModel;
            if (dataMemberName == "SeriesDataMember") {
                if (chartModel == null)
                    chartModel = selectedModel.FindParent<ChartModel>();
                ((Chart)chartModel.ChartElement).DataContainer.SeriesDataMember = value;
                // Returning here keeps the series switch below from running for the chart-level
                // member.
                return;
            }

            SeriesBaseModel seriesBaseModel = selectedModel as SeriesBaseModel;
            if (seriesBaseModel == null)
                seriesBaseModel = chartModel.SeriesTemplate;
            switch (dataMemberName) {
                case "ArgumentDataMember":
                    seriesBaseModel.SeriesBase.ArgumentDataMember = value;
                    break;
                case "ValueDataMember":
                case "Value1DataMember":
                case "LowValueDataMember":
                    seriesBaseModel.SeriesBase.ValueDataMembers[0] = value;
                    break;
                case "Value2DataMember":
                case "WeightDataMember":
                case "HighValueDataMember":
                    seriesBaseModel.SeriesBase.ValueDataMembers[1] = value;
                    break;
                case "OpenValueDataMember":
                    seriesBaseModel.SeriesBase.ValueDataMembers[2] = value;
                    break;
                case "CloseValueDataMember":
                    seriesBaseModel.SeriesBase.ValueDataMembers[3] = value;
                    break;
                case "ColorDataMember":
                    seriesBaseModel.SeriesBase.ColorDataMember = value;
                    break;
                case "ToolTipHintDataMember":
                    seriesBaseModel.SeriesBase.ToolTipHintDataMember = value;
                    break;
                // Unrecognised names change nothing and raise no error.
                default:
                    break;
            }
        }
        /// <summary>
        /// Only the negative and positive error member names are recognised; any other name reads
        /// as string.Empty.
        /// </summary>
        public static string GetErrorBarDataMemberValue(DataSourceBasedErrorBarsModel errorBar, string dataMemberName) {
            if (dataMemberName == "NegativeErrorDataMember")
                return errorBar.DataSourceBasedErrorBars.NegativeErrorDataMember;
            if (dataMemberName == "PositiveErrorDataMember")
                return errorBar.DataSourceBasedErrorBars.PositiveErrorDataMember;
            return string.Empty;
        }
        /// <summary>
        /// Any other name leaves the error bars unchanged.
        /// </summary>
        public static void SetErrorBarDataMember(DataSourceBasedErrorBarsModel errorBar, string dataMemberName, string value) {
            if (dataMemberName == "NegativeErrorDataMember")
                errorBar.DataSourceBasedErrorBars.NegativeErrorDataMember = value;
            else if (dataMemberName == "PositiveErrorDataMember")
                errorBar.DataSourceBasedErrorBars.PositiveErrorDataMember = value;
        }
    }
}
