/*
 * Drains a COM IEnumString into a list, one string per Next call.
 */
using System;
using System.Collections.Generic;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace DevExpress.Dialogs.Core.Autocomplete {
    static class EnumStringHelper {
        public static IEnumerable<string> EnumerateItems( ComTypes.IEnumString enumerator ) {
            // A null pceltFetched is passed, which IEnumString permits when asking for one
            // element.
            var pceltFetchedPointer = IntPtr.Zero;
            string[] strings = new string[1];

            var items = new List<string>();
            // Next returns 0 only when it filled the slot; any other code ends the loop.
            while( enumerator.Next( 1, strings, pceltFetchedPointer ) == 0 ) {
                items.Add( strings[0] );
            }

            return items;
        }
    }
}
