/*
 * Holds an empty flag and a value array, copying the array on construction and on each Values
 * read; Array.Copy duplicates elements, so for a reference-type TValues the objects themselves
 * stay shared.
 */
using System;

namespace DevExpress.XtraCharts.Designer.Native {
    public class SetPointValuesCommandCache<TValues> {
        readonly bool isEmpty;
        readonly TValues[] values;

        public bool IsEmpty { get { return isEmpty; } }
        public TValues[] Values { get { return CopyArray(values); } }

        public SetPointValuesCommandCache(bool isEmpty, TValues[] values) {
            this.values = CopyArray(values);
            this.isEmpty = isEmpty;
        }

        TValues[] CopyArray(TValues[] source) {
            TValues[] destination = new TValues[source.Length];
            Array.Copy(source, destination, source.Length);
            return destination;
        }
    }
}
