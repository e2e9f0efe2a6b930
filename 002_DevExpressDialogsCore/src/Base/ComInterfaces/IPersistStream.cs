/*
 * Declares COM IPersistStream, which saves an object to an IStream and loads it from one.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00000109-0000-0000-C000-000000000046")]
    internal interface IPersistStream
    {
        [PreserveSig]
        int GetClassID(out Guid pClassID);

        [PreserveSig]
        int IsDirty();

        /// <summary>
        /// Load, Save and GetSizeMax lack PreserveSig, unlike the members above, so a failing
        /// HRESULT is thrown as a COMException instead of being returned.
        /// </summary>
        void Load(IStream pstm);

        void Save(IStream pstm, bool fClearDirty);

        void GetSizeMax([Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 1)] ULARGE_INTEGER[] pcbSize);
    }
}
