/*
 * Turns the generic base calculation manager into one that drains an enumerator into a list,
 * reporting each item through a callback as it goes. Calculate wraps the enumerator and callback
 * in a CollectionCalculationData, passes a do-nothing completion action to the base, and disposes
 * the data, and with it the enumerator, when the base clears it.
 */
using DevExpress.Dialogs.Core.Multithreading;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DevExpress.Dialogs.Core.Collections {
    internal class CollectionAsyncCalculationManager<TItem> : BaseAsyncCalculationManager<List<TItem>, CollectionCalculationData<TItem>> {
        public CollectionAsyncCalculationManager() : 
            base(info => new Task(() => { })) { }

        public Task<List<TItem>> Calculate(IEnumerator<TItem> enumerator, Action<TItem> progressAction) {
            return Calculate(list => { }, new CollectionCalculationData<TItem>(enumerator, progressAction));
        }

        protected sealed override void ClearCalculationDataItem(CollectionCalculationData<TItem> calculationData) {
            base.ClearCalculationDataItem(calculationData);
            // Disposing the data also disposes the enumerator it carries.
            calculationData.Dispose();
        }

        /// <summary>
        /// Each item goes to ProgressAction before it is added to result, so the owner's live list
        /// and the returned list get the same items in the same order.
        /// </summary>
        protected override List<TItem> AsyncCalculationCore(CollectionCalculationData<TItem> data) {
            var result = new List<TItem>();
            while (data.Enumerator.MoveNext()) {
                var current = data.Enumerator.Current;
                data.ProgressAction(current);
                result.Add(current);
            }
            return result;
        }
    }
}
