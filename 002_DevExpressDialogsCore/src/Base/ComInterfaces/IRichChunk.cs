/*
 * Declares the IRichChunk COM interface, whose GetData returns one chunk of input: its start and
 * length, its text and its value. For example, start 4 and length 3 cover characters 4 to 6.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("4FDEF69C-DBC9-454e-9910-B34F3C64B510")]
    internal interface IRichChunk
    {
        [PreserveSig]
        int GetData(out uint pFirstPos, out uint pLength, [MarshalAs(UnmanagedType.LPWStr)] out string ppsz, out PROPVARIANT pValue);
    }
}
