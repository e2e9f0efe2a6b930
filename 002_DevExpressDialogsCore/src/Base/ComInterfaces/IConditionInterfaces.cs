/*
 * COM imports for structured search conditions. An ICondition is a tree node, either a leaf
 * comparison or an and/or/not combination, that can be persisted to a stream. IConditionFactory
 * builds and resolves such trees. PreserveSig on every method returns HRESULTs as ints, so callers
 * must check them.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;

#pragma warning disable 108

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    /// <summary>
    /// Repeats the IPersistStream methods first because an imported interface does not inherit its
    /// base vtable slots. That redeclaration is why warning 108 is disabled above.
    /// </summary>
    [ComImport]
    [Guid( "0FC988D4-C935-4b97-A973-46282EA175C8" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface ICondition : IPersistStream {
        [PreserveSig]
        int GetClassID( [Out] out Guid pClassID );

        [PreserveSig]
        int IsDirty();

        [PreserveSig]
        int Load( [In] [MarshalAs( UnmanagedType.Interface )] System.Runtime.InteropServices.ComTypes.IStream stm );

        [PreserveSig]
        int Save( [In] [MarshalAs( UnmanagedType.Interface )] System.Runtime.InteropServices.ComTypes.IStream stm, bool fRemember );

        [PreserveSig]
        int GetSizeMax( [Out] out ulong cbSize );

        /// <summary>
        /// The condition type tells whether to read sub-conditions or comparison info.
        /// </summary>
        [PreserveSig]
        int GetConditionType( [Out] out CONDITION_TYPE pNodeType );

        /// <summary>
        /// ppv receives a raw interface pointer of the riid type. The caller must convert and
        /// release it.
        /// </summary>
        [PreserveSig]
        int GetSubConditions( ref Guid riid, [Out] out IntPtr ppv );

        /// <summary>
        /// Valid for leaf conditions: property name, operation and value as a PROPVARIANT.
        /// </summary>
        [PreserveSig]
        int GetComparisonInfo( [MarshalAs( UnmanagedType.LPWStr )] [Out] out string ppszPropertyName,
                               [Out] out CONDITION_OPERATION pcop,
                               [Out] out PROPVARIANT ppropvar
                             );

        [PreserveSig]
        int GetValueType( [MarshalAs( UnmanagedType.LPWStr )] [Out] out string ppszValueTypeName );

        [PreserveSig]
        int GetValueNormalization( [MarshalAs( UnmanagedType.LPWStr )] [Out] out string ppszNormalization );

        /// <summary>
        /// Returns the rich chunks for the original input terms of property, operation and value.
        /// </summary>
        [PreserveSig]
        int GetInputTerms( [Out] [MarshalAs( UnmanagedType.Interface )] out IRichChunk ppPropertyTerm,
                           [Out] [MarshalAs( UnmanagedType.Interface )] out IRichChunk ppOperationTerm,
                           [Out] [MarshalAs( UnmanagedType.Interface )] out IRichChunk ppValueTerm
                         );

        /// <summary>
        /// Produces an independent copy through ppc.
        /// </summary>
        [PreserveSig]
        int Clone( [Out] [MarshalAs( UnmanagedType.Interface )] out ICondition ppc );
    }

    /// <summary>
    /// CoClass lets C# code write new IConditionFactory() to create the ConditionFactory COM class.
    /// </summary>
    [ComImport]
    [Guid( "A5EFE073-B16F-474f-9F3E-9F8B497A3E08" )]
    [CoClass( typeof( ConditionFactory ) )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface IConditionFactory {
        /// <summary>
        /// Wraps pcSub in a negation; fSimplify lets the factory simplify the result.
        /// </summary>
        [PreserveSig]
        int MakeNot( [MarshalAs( UnmanagedType.Interface )] ICondition pcSub,
                     bool fSimplify,
                     [Out] [MarshalAs( UnmanagedType.Interface )] out ICondition ppcResult
                   );

        /// <summary>
        /// Sub-conditions arrive as an IEnumUnknown, and ct picks the and or the or node.
        /// </summary>
        [PreserveSig]
        int MakeAndOr( CONDITION_TYPE ct,
                       [MarshalAs( UnmanagedType.Interface )] IEnumUnknown peuSubs,
                       bool fSimplify,
                       [Out] [MarshalAs( UnmanagedType.Interface )] out ICondition ppcResult
                     );

        /// <summary>
        /// Builds a leaf from a property name, operation, value type and value. The three rich
        /// chunks record the input terms.
        /// </summary>
        [PreserveSig]
        int MakeLeaf( string pszPropertyName,
                      CONDITION_OPERATION cop,
                      string pszValueType,
                      ref PROPVARIANT ppropVariant,
                      [MarshalAs( UnmanagedType.Interface )] IRichChunk pPropertyNameTerm,
                      [MarshalAs( UnmanagedType.Interface )] IRichChunk pOperationTerm,
                      [MarshalAs( UnmanagedType.Interface )] IRichChunk pValueTerm,
                      bool fExpand,
                      [Out] [MarshalAs( UnmanagedType.Interface )] out ICondition ppcResult
                    );

        /// <summary>
        /// Resolves pc against the reference time given as a SYSTEMTIME; sqro controls how it is
        /// resolved. The result is a new condition in ppcResolved.
        /// </summary>
        [PreserveSig]
        int Resolve( [MarshalAs( UnmanagedType.Interface )] ICondition pc,
                     STRUCTURED_QUERY_RESOLVE_OPTION sqro,
                     ref SYSTEMTIME pstReferenceTime,
                     [Out] [MarshalAs( UnmanagedType.Interface )] out ICondition ppcResolved
                   );
    }
}
