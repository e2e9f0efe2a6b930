/*
 * Declares COM IPropertyBag, which reads and writes named properties as VARIANTs and returns
 * HRESULTs; Read can report problems through the IErrorLog passed to it.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("55272A00-42CB-11CE-8135-00AA004BB851")]
    internal interface IPropertyBag
    {
        [PreserveSig]
        int Read(string pszPropName, out VARIANT pVar, IErrorLog pErrorLog);

        [PreserveSig]
        int Write([MarshalAs(UnmanagedType.LPWStr)] string pszPropName,  ref VARIANT pVar);
    }
}
