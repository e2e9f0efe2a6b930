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
        int GetClassID(out Guid pClassID);

        void GetSizeMax(ULARGE_INTEGER[] pcbSize);

        int IsDirty();

        void Load(IStream pstm);

        void Save(IStream pstm, bool fClearDirty);
    }
}
