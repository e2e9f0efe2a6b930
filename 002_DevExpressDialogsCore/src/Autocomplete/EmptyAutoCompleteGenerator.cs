/*
 * Generator that yields an empty sequence for any input; it has a lazily created shared instance,
 * guarded by the same double-checked lock as EmptyAutoCompleteCalculator.
 */
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Dialogs.Core.Autocomplete  {
    sealed class EmptyAutoCompleteGenerator : IAutoCompleteGenerator {
        static EmptyAutoCompleteGenerator instanceCore;
        static readonly object instanceLocker = new object();

        public IEnumerable<string> Enumerate( StringChangesInfo info ) {
            return Enumerable.Empty<string>();
        }
        public static EmptyAutoCompleteGenerator Instance {
            get {
                if( instanceCore == null ) {
                    lock( instanceLocker ) {
                        if( instanceCore == null )
                            instanceCore = new EmptyAutoCompleteGenerator();
                    }
                }
                return instanceCore;
            }
        }
    }
}
