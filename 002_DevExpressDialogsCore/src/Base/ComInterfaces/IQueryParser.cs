/*
 * Declares the Windows Search structured-query COM interfaces that turn typed query text into a
 * condition tree. IQueryParserManager creates and prepares an IQueryParser, and Parse turns the
 * input into an IQuerySolution. GetQuery then returns the root ICondition, which RestateToString
 * can turn back into text. All methods use PreserveSig and return HRESULTs. Each interface's
 * member order is its vtable order, so members must keep their positions.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;

    using DevExpress.Dialogs.Core.Base.Enums;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2EBDEE67-3505-43f8-9946-EA44ABC8E5B0")]
    internal interface IQueryParser
    {
        /// <summary>
        /// Parse errors are not thrown; they are read back from the returned solution through
        /// GetErrors.
        /// </summary>
        [PreserveSig]
        int Parse(
            string pszInputString,
            [MarshalAs(UnmanagedType.Interface)] IEnumUnknown pCustomProperties,
            [MarshalAs(UnmanagedType.Interface)] out IQuerySolution ppSolution);

        [PreserveSig]
        int SetOption(STRUCTURED_QUERY_SINGLE_OPTION option, ref PROPVARIANT pOptionValue);

        [PreserveSig]
        int GetOption(STRUCTURED_QUERY_SINGLE_OPTION option, out PROPVARIANT pOptionValue);

        [PreserveSig]
        int SetMultiOption(STRUCTURED_QUERY_MULTIOPTION option, string pszOptionKey,
            ref PROPVARIANT pOptionValue);

        [PreserveSig]
        int GetSchemaProvider(out IntPtr ppSchemaProvider);

        /// <summary>
        /// fUseEnglish chooses whether the restated text uses English keywords or those of the
        /// parser's language.
        /// </summary>
        [PreserveSig]
        int RestateToString([MarshalAs(UnmanagedType.Interface)] ICondition pCondition,
            bool fUseEnglish,
            [MarshalAs(UnmanagedType.LPWStr)] out string ppszQueryString);

        [PreserveSig]
        int ParsePropertyValue(string pszPropertyName,
            string pszInputString,
            [MarshalAs(UnmanagedType.Interface)] out IQuerySolution ppSolution);

        [PreserveSig]
        int RestatePropertyValueToString([MarshalAs(UnmanagedType.Interface)] ICondition pCondition,
            bool fUseEnglish,
            [MarshalAs(UnmanagedType.LPWStr)] out string ppszPropertyName,
            [MarshalAs(UnmanagedType.LPWStr)] out string ppszQueryString);
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("A879E3C4-AF77-44fb-8F37-EBD1487CF920")]
    [CoClass(typeof(QueryParserManager))]
    internal interface IQueryParserManager
    {
        /// <summary>
        /// The parser comes back as a raw interface pointer for riid, which the caller wraps as an
        /// IQueryParser and later releases. InitializeOptions is then applied to it before Parse.
        /// </summary>
        [PreserveSig]
        int CreateLoadedParser(string pszCatalog,
            uint langidForKeywords, ref Guid riid,
            out IntPtr ppQueryParser);

        [PreserveSig]
        int InitializeOptions(bool fUnderstandNQS,
            bool fAutoWildCard,
            IQueryParser pQueryParser);

        /// <summary>
        /// The option value is passed as a raw pointer, so the caller marshals it and keeps it
        /// alive for the call.
        /// </summary>
        [PreserveSig]
        int SetOption(QUERY_PARSER_MANAGER_OPTION option, IntPtr pOptionValue);
    }

    /// <summary>
    /// The four members marked new repeat IConditionFactory's methods in its order, so they fill
    /// the first slots after IUnknown, since .NET does not place a base ComImport interface's
    /// methods into a derived interface's vtable.
    /// </summary>
    [ComImport]
    [Guid("D6EBC66B-8921-4193-AFDD-A1789FB7FF57")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IQuerySolution : IConditionFactory
    {
        [PreserveSig]
        new int MakeNot([MarshalAs(UnmanagedType.Interface)] ICondition pcSub, bool fSimplify,
            [MarshalAs(UnmanagedType.Interface)] out ICondition ppcResult);

        [PreserveSig]
        new int MakeAndOr(int ct, [MarshalAs(UnmanagedType.Interface)] IEnumUnknown peuSubs, bool fSimplify,
            [MarshalAs(UnmanagedType.Interface)] out ICondition ppcResult);

        [PreserveSig]
        new int MakeLeaf([MarshalAs(UnmanagedType.LPWStr)] string pszPropertyName, int cop,
            [MarshalAs(UnmanagedType.LPWStr)] string pszValueType, ref PROPVARIANT ppropvar,
            IntPtr pPropertyNameTerm, IntPtr pOperationTerm, IntPtr pValueTerm, bool fExpand,
            [MarshalAs(UnmanagedType.Interface)] out ICondition ppcResult);

        [PreserveSig]
        new int Resolve([MarshalAs(UnmanagedType.Interface)] ICondition pc, int sqro, IntPtr pstReferenceTime,
            [MarshalAs(UnmanagedType.Interface)] out ICondition ppcResolved);
        /// <summary>
        /// This is the first method IQuerySolution adds itself; it returns the root condition of
        /// the parsed query.
        /// </summary>
        [PreserveSig]
        int GetQuery(
            out ICondition ppQueryNode,
            ref IEntity ppMainType);

        [PreserveSig]
        int GetErrors(ref Guid riid, out IntPtr ppParseErrors);

        /// <summary>
        /// This returns the input string, the token collection, the locale id and the word breaker
        /// used for the parse; the IntPtr results are raw interface pointers that the caller
        /// releases.
        /// </summary>
        [PreserveSig]
        int GetLexicalData([MarshalAs(UnmanagedType.LPWStr)] out string ppszInputString, out IntPtr ppTokens,
            out uint plcid, out IntPtr ppWordBreaker);
    }
}
