/*
 * Adapts a native IEnumIDList into an IEnumerator<T> that yields wrapped shell objects. Each
 * MoveNext fetches one relative child pidl, combines it with the folder's absolute pidl, frees the
 * relative pidl and passes the combined absolute pidl to the creator, which takes it from there.
 * The COM enumerator is released on Dispose or, failing that, by the finalizer.
 */
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Helpers;
using static DevExpress.Dialogs.Core.Base.NativeMethods;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Dialogs.Core.Collections {
    internal class ShellItemsCollectionEnumerator<T> : IEnumerator<T>  {
        IEnumIDList nativeEnumerator;
        IntPtr folderPidl;
        Func<IntPtr,T> creator;
        bool disposedValue = false;

        public ShellItemsCollectionEnumerator(IntPtr folderPidl, Func<IntPtr,T> creator, IEnumIDList nativeEnumerator) {
            this.folderPidl = folderPidl;
            this.creator = creator;
            this.nativeEnumerator = nativeEnumerator;
        }

        public T Current { get; private set; }
        object IEnumerator.Current { get { return Current; } }

        public bool MoveNext() {
            // A null native enumerator yields an empty sequence; Reset, by contrast, does not
            // check for null.
            if(nativeEnumerator == null) return false;
            IntPtr childrenPidl, itemAbsolutePidl;
            var countFetched = (uint)0;
            var result = false;
            // Asks for one item; only a result of 0 (S_OK) counts as success, so S_FALSE (1) at
            // the end of the list stops the enumeration.
            result = nativeEnumerator.Next(1, out childrenPidl, out countFetched) == 0; 
            if(result) {
                itemAbsolutePidl = Shell.ILCombine(folderPidl, childrenPidl);
                // ILCombine returns a new allocation, so the relative pidl from Next can be freed
                // right away, while the combined pidl is passed on.
                NativeMethods.CoTaskMemFree(childrenPidl);
                // After the end is reached, Current keeps the last item produced.
                Current = creator(itemAbsolutePidl);
            }
            return result;
        }

        public void Reset() {
            nativeEnumerator.Reset();
        }

        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {
                if(disposing) {
                }
                if(nativeEnumerator != null)
                    MarshalHelper.ReleaseComObject(nativeEnumerator);
                disposedValue = true;
            }
        }
        
        ~ShellItemsCollectionEnumerator() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
