/*
 * Specializes the calculator for shell file-system completion through
 * FileSystemAutoCompleteGenerator. The shell is queried again only when either text is empty, when
 * the changed part contains a backslash, or when SetCurrentDirectory ran since the last check.
 * Otherwise the cached list is reused and narrowed by a case-insensitive prefix match on the new
 * text. This keeps typing within one path segment off the COM object.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DevExpress.Dialogs.Core.Autocomplete  {
    class FileSystemAutoCompleteCalculator : AutoCompleteCalculator, IDisposable {
        #region Inner Types

        interface IFilterStrategy {
            IEnumerable<string> Filter( IEnumerable<string> collection, string text );
        }

        struct EmptyFilterStrategy : IFilterStrategy {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            public IEnumerable<string> Filter( IEnumerable<string> collection, string text ) {
                return collection;
            }
        }

        struct StartWithFilterStrategy : IFilterStrategy {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            public IEnumerable<string> Filter( IEnumerable<string> collection, string text ) {
                return collection.Where( x => x.StartsWith( text, StringComparison.InvariantCultureIgnoreCase ) );
            }
        }
        
        #endregion
        /// <summary>
        /// Never null after construction, because the constructor sets AutoFilter.
        /// </summary>
        IFilterStrategy filterStrategy;
        bool autoFilterCore;
        
        /// <summary>
        /// Set by SetCurrentDirectory and cleared by QueryNeedCalculate, which reads it once.
        /// </summary>
        bool isFolderChanged = false;
        public FileSystemAutoCompleteCalculator() {
            AutoFilter = true;
        }

        protected override IAutoCompleteGenerator CreateGeneratorInfo() {
            return new FileSystemAutoCompleteGenerator();
        }

        protected new FileSystemAutoCompleteGenerator Generator { get { return (FileSystemAutoCompleteGenerator)base.Generator; } }

        public bool AutoFilter {
            get { return autoFilterCore; }
            set {
                autoFilterCore = value;
                filterStrategy = !value ? new EmptyFilterStrategy() : (IFilterStrategy)new StartWithFilterStrategy();
            }
        }

        public void SetCurrentDirectory( IntPtr pidl ) {
            // Returns silently if the COM object lacks IPersistFolder; otherwise the flag forces
            // the next calculation.
            var predirsInfo = Generator.ACGenerator as Base.ComInterfaces.IPersistFolder;
            if( predirsInfo == null ) return;
            var res = predirsInfo.Initialize( pidl );
            isFolderChanged = true;
        }

        bool QueryNeedCalculate() {
            var temp = isFolderChanged;
            isFolderChanged = false;
            return temp;
        }

        protected override bool NeedCalculate( StringChangesInfo info ) {
            // Same as OldValue == "" || NewValue == "" || Changes contains "\" || folder changed.
            // The flag is read and cleared only when the first three are all false. Example:
            // "C:\Win" to "C:\Wind" reuses the cache, while "C:\Windows" to "C:\Windows\"
            // recalculates.
            return !(info.OldValue != string.Empty && info.NewValue != string.Empty && !info.Changes.Contains( "\\" )) || QueryNeedCalculate();
        }

        protected override IEnumerable<string> PrepareItems( IEnumerable<string> items, StringChangesInfo info ) {
            // Filters against the whole new text, e.g. cached entries under "C:\" narrowed by
            // "C:\Wi".
            return filterStrategy.Filter( base.PrepareItems( items, info ), info.NewValue );
        }

        #region IDisposable Support
        public void Dispose() {
            Dispose( true );
        }

        bool disposedValue = false;
        protected virtual void Dispose( bool disposing ) {
            if( !disposedValue ) {
                if( disposing )
                    Generator.Dispose();
                disposedValue = true;
            }
        } 
        #endregion
    }
}
