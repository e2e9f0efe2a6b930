/*
 * Wraps the shell autocomplete list COM object, created from a CLSID. The object is used as
 * IACList to expand a folder prefix and as IEnumString to read back the matching names. The COM
 * reference is released on Dispose or, failing that, by the finalizer.
 */
using System;
using System.Collections.Generic;
using ComTypes = System.Runtime.InteropServices.ComTypes;
using Helpers = DevExpress.Dialogs.Core.Base.Helpers;
using ComInterfaces = DevExpress.Dialogs.Core.Base.ComInterfaces;
using Guids = DevExpress.Dialogs.Core.Base.Constants.Interfaces;

namespace DevExpress.Dialogs.Core.Autocomplete  {
    class FileSystemAutoCompleteGenerator : IAutoCompleteGenerator, IDisposable {
        readonly ComTypes.IEnumString stringEnumerator;
        public FileSystemAutoCompleteGenerator() {
            Type type = Type.GetTypeFromCLSID( Guids.ACListISFGuid );
            // If the created object lacks IACList, ACGenerator is null and Enumerate returns
            // nothing.
            ACGenerator = Activator.CreateInstance( type ) as ComInterfaces.IACList;
            stringEnumerator = ACGenerator as ComTypes.IEnumString;
        }

        public ComInterfaces.IACList ACGenerator { get; private set; }

        public IEnumerable<string> Enumerate( StringChangesInfo info ) {
            // Keeps text up to and including the last backslash: "C:\Users\Jo" gives "C:\Users\",
            // and text with no backslash gives "".
            string str = GetMaxLengthStringByChar( '\\', info.NewValue );
            var ilist2 = ACGenerator as ComInterfaces.IACList2;
            if( ilist2 == null || string.IsNullOrEmpty(info.NewValue) )
                return EmptyAutoCompleteGenerator.Instance.Enumerate( info );

           // Options are set before Expand on each call.
           ilist2.SetOptions( 1u );
            ACGenerator.Expand( str );
            return EnumStringHelper.EnumerateItems( stringEnumerator );
        }

        #region IDisposable Support
        bool disposedValue = false;
        protected virtual void Dispose( bool disposing ) {
            if( !disposedValue ) {
                global::DevExpress.Dialogs.Core.Base.Helpers.MarshalHelper.ReleaseComObject( ACGenerator );
                disposedValue = true;
            }
        }
        /// <summary>
        /// Dispose(false) still releases the COM object, since it is not a managed resource.
        /// </summary>
        ~FileSystemAutoCompleteGenerator() {
            Dispose( false );
        }
        public void Dispose() {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        #endregion
        static string GetMaxLengthStringByChar( char c, string s ) {
            int number = s.LastIndexOf( c );
            return number == -1 ? string.Empty : s.Substring( 0, number + 1 );
        }
    }
}
