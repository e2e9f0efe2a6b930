/*
 * Runs Windows Search queries over a shell folder and returns the results as a new shell folder.
 * The constructor builds a structured query parser for the system index on Vista and later and
 * configures its default properties; without a parser, Search returns null. Search gives a
 * SearchFolderItemFactory a scope made from the folder and a condition parsed and resolved from
 * the text. It then takes the resulting search-folder shell item, converts it to an absolute PIDL
 * and wraps it with DialogsShellHelper.CreateShellFolder. COM objects are released as each step
 * finishes, and the parser lives until Dispose or finalization.
 */
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Items;
using System;

namespace DevExpress.Dialogs.Core.Search {
    internal class SearchEngine : IDisposable {
        readonly IQueryParser queryParser;
        readonly bool canSearch;
        /// <summary>
        /// Pairs applied to the parser in order: Item2 is the option name and Item1 the string
        /// value, each set as an SQMO_DEFAULT_PROPERTY multi-option.
        /// </summary>
        static Tuple<string, string>[] queryParserProperties = new Tuple<string, string>[] {
            Tuple.Create("System.Generic.String\0", "System.StructuredQueryType.String\0"),
            Tuple.Create("System.Generic.Integer\0", "System.StructuredQueryType.Integer\0"),
            Tuple.Create("System.Generic.DateTime\0", "System.StructuredQueryType.DateTime\0"),
            Tuple.Create("System.Generic.Boolean\0", "System.StructuredQueryType.Boolean\0"),
            Tuple.Create("System.Generic.FloatingPoint\0", "System.StructuredQueryType.FloatingPoint\0"),
        };

        public SearchEngine() {
            queryParser = OSHelper.IsWinVistaOrHigher ? CreateQueryParser() : null;
            canSearch = queryParser != null;
        }

        /// <summary>
        /// Read at each Search call and passed to CreateShellFolder, so a value set later affects
        /// only later searches.
        /// </summary>
        public IntPtr MessagesProvider { get; set; }

        /// <summary>
        /// Returns null when the index parser cannot be loaded or configured. The manager and the
        /// raw IUnknown are released on both paths, and the typed parser is also released when
        /// configuration fails.
        /// </summary>
        static IQueryParser CreateQueryParser() {
            var queryParserManager = (IQueryParserManager)(new QueryParserManager());
            if(queryParserManager == null)
                return null;

            IntPtr ipUnknown = IntPtr.Zero;
            // Loads the parser for the SystemIndex catalog in the user's default UI language.
            int hr = queryParserManager.CreateLoadedParser("SystemIndex", NativeMethods.GetUserDefaultUILanguage(),
                ref Constants.Interfaces.IQueryParserGuid, out ipUnknown);
            if(hr != HResult.S_OK) {
                MarshalHelper.ReleaseComObject(queryParserManager);
                return null;
            }

            var queryParser = ipUnknown.GetTypedObjectForIUnknown<IQueryParser>();

            hr = InitializeQueryParser(queryParserManager, queryParser);
            MarshalHelper.ReleaseComObject(queryParserManager);
            MarshalHelper.Release(ipUnknown);

            if(hr != HResult.S_OK && queryParser != null) {
                MarshalHelper.ReleaseComObject(queryParser);
                return null;
            }

            return queryParser;
        }

        /// <summary>
        /// Returns the first failing HRESULT, and properties after a failure are not set; S_OK
        /// means every pair was applied.
        /// </summary>
        static int InitializeQueryParser(IQueryParserManager queryParserManager, IQueryParser queryParser) {
            int hr = queryParserManager.InitializeOptions(false, true, queryParser);
            for(int i = 0; i < queryParserProperties.Length && hr == HResult.S_OK; i++) {
                PROPVARIANT propvariant = new PROPVARIANT();
                InitPropVariantFromString(queryParserProperties[i].Item1, ref propvariant);
                hr = queryParser.SetMultiOption(STRUCTURED_QUERY_MULTIOPTION.SQMO_DEFAULT_PROPERTY,
                    queryParserProperties[i].Item2, ref propvariant);
            }
            return hr;
        }

        static void InitPropVariantFromString(string propertyName, ref PROPVARIANT propvariant) {
            propvariant.vt = VARENUM.VT_LPWSTR;
            propvariant.pwszVal = propertyName.StringToPointer();
        }

        static bool SetScope(IShellObjectFolder folder, ISearchFolderItemFactory searchFactory) {
            IShellItemArray shellItemArray = NativeMethods.Shell.SHCreateShellItemArrayFromShellItem(folder);
            if(shellItemArray == null)
                return false;

            int hr = searchFactory.SetScope(shellItemArray);
            MarshalHelper.ReleaseComObject(shellItemArray);
            return hr == HResult.S_OK;
        }

        /// <summary>
        /// Runs three steps that can each fail: Parse turns the text into a query solution,
        /// GetQuery extracts its condition tree, and Resolve fixes that tree against the current
        /// local time, which relative dates in the query need. On any failure, the objects obtained
        /// so far are released and false is returned.
        /// </summary>
        static bool SetCondition(string text, ISearchFolderItemFactory searchFactory, IQueryParser queryParser) {
            var conditionFactory = (IConditionFactory)(new ConditionFactory());
            if(conditionFactory == null)
                return false;

            IQuerySolution querySolution = null;
            int hr = queryParser.Parse(text, null, out querySolution);
            if(hr != HResult.S_OK) {
                MarshalHelper.ReleaseComObject(conditionFactory);
                return false;
            }

            ICondition baseCondition = null;
            IEntity mainType = null;
            hr = querySolution.GetQuery(out baseCondition, ref mainType);
            if(hr != HResult.S_OK) {
                MarshalHelper.ReleaseComObject(conditionFactory);
                MarshalHelper.ReleaseComObject(querySolution);
                return false;
            }

            ICondition condition = null;
            NativeMethods.GetLocalTime(out SYSTEMTIME localTime);
            hr = querySolution.Resolve(baseCondition, STRUCTURED_QUERY_RESOLVE_OPTION.SQRO_DONT_SPLIT_WORDS, ref localTime, out condition);
            if(hr != HResult.S_OK) {
                MarshalHelper.ReleaseComObject(conditionFactory);
                MarshalHelper.ReleaseComObject(querySolution);
                MarshalHelper.ReleaseComObject(baseCondition);
                return false;
            }
            hr = searchFactory.SetCondition(condition);

            MarshalHelper.ReleaseComObject(conditionFactory);
            MarshalHelper.ReleaseComObject(querySolution);
            MarshalHelper.ReleaseComObject(baseCondition);
            MarshalHelper.ReleaseComObject(condition);
            return hr == HResult.S_OK;
        }

        /// <summary>
        /// Returns null when searching is unavailable, when text is null or empty, or when the
        /// scope, condition or result step fails.
        /// </summary>
        public IShellObjectFolder Search(IShellObjectFolder scope, string text) {
            if(!canSearch || string.IsNullOrEmpty(text))
                return null;

            var searchFactory = (ISearchFolderItemFactory)(new SearchFolderItemFactory());
            if(searchFactory == null)
                return null;

            IShellItem result = null;
            // The steps run in order, and each runs only if the previous one succeeded; the
            // factory is released whatever the outcome.
            if(SetScope(scope, searchFactory))
                if(SetCondition(text, searchFactory, queryParser))
                    result = GetResult(searchFactory);
            MarshalHelper.ReleaseComObject(searchFactory);

            if(result != null) {
                // The IUnknown is taken before the wrapper is released, so the COM object stays
                // referenced while SHGetIDListFromObject reads its PIDL.
                IntPtr ipUnknown = MarshalHelper.GetIUnknownForObject(result);
                MarshalHelper.ReleaseComObject(result);
                NativeMethods.Shell.SHGetIDListFromObject(ipUnknown, out IntPtr pAbsolutePidl);
                MarshalHelper.Release(ipUnknown);
                return DialogsShellHelper.CreateShellFolder(pAbsolutePidl, MessagesProvider);
            }
            return null;
        }

        IShellItem GetResult(ISearchFolderItemFactory searchFactory) {
            IShellItem result = null;
            searchFactory.GetShellItem(ref Constants.Interfaces.IShellItemGuid, out result);
            return result;
        }

        #region IDisposable Support
        bool disposedValue = false;
        /// <summary>
        /// The parser is released on both explicit disposal and finalization; disposedValue
        /// prevents a second release.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {
                if(disposing) {
                }

                if(queryParser != null)
                    queryParser.ReleaseComObject();

                disposedValue = true;
            }
        }
        ~SearchEngine() {
            Dispose(false);
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
