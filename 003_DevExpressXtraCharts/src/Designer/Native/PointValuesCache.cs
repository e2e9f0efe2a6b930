/*
 * Keeps a private snapshot of a point's date-time and numeric values. Both arrays are copied when
 * stored and again on every read, so callers can't change the cached contents, and a null array
 * throws inside CopyArray.
 */
using System;

namespace DevExpress.XtraCharts.Designer.Native {
    public class PointValuesCache {
        readonly DateTime[] dateTimeValues;
        readonly double[] values;

        public DateTime[] DateTimeValues { get { return CopyArray(dateTimeValues); } }
        public double[] Values { get { return CopyArray(values); } }

        public PointValuesCache(DateTime[] dateTimeValues, double[] values) {
            this.values = CopyArray(values);
            this.dateTimeValues = CopyArray(dateTimeValues);
        }
        TArray[] CopyArray<TArray>(TArray[] source) {
            TArray[] destination = new TArray[source.Length];
            Array.Copy(source, destination, source.Length);
            return destination;
        }
    }
}
