/*
 * Adapts a data filter collection model to the accessor interface that the data filter form uses.
 * Reads, count and conjunction mode are forwarded to the model. Additions and deletions go through
 * the model's element operations.
 */
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts.Design;

namespace DevExpress.XtraCharts.Designer.Native {
    public class DataFilterModelCollectionAccessor : IDataFilterCollectionAccessor {
        readonly DataFilterCollectionModel collection;

        public DataFilterModelCollectionAccessor(DataFilterCollectionModel collection) {
            this.collection = collection;
        }

        ConjunctionTypes IDataFilterCollectionAccessor.ConjunctionMode {
            get { return collection.ConjunctionMode; }
            set { collection.ConjunctionMode = value; }
        }
        object IDataFilterCollectionAccessor.this[int index] { get { return collection[index]; } }
        int IDataFilterCollectionAccessor.Count { get { return collection.Count; } }

        void IDataFilterCollectionAccessor.RemoveAt(int index) {
            // Looks up the filter by index in the underlying chart collection, then deletes it
            // through the model.
            DataFilterCollection c = (DataFilterCollection)collection.ChartCollection;
            DataFilter filter = c[index];
            collection.DeleteElement(filter);
        }
        int IDataFilterCollectionAccessor.Add(DataFilter item) {
            collection.AddNewElement(item);
            // Reports the new item's index as Count - 1; after adding to a collection of three, it
            // returns 3.
            return collection.Count - 1;
        }
    }
}
