/*
 * Declares the COM stream interface used to pass byte data to and from native code. Read and Write
 * keep PreserveSig and return HRESULTs. The other methods let the marshaller turn a failing
 * HRESULT into an exception and map their last out value to the return value.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces { 


	[ComImport, Guid("0000000c-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IStream {

		[PreserveSig]
		int Read([Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] pv, int cb, out int pcbRead);

		[PreserveSig]
		int Write([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, int cb, out int pcbWritten);

		[return:MarshalAs(UnmanagedType.I8)]
		long Seek([In, MarshalAs(UnmanagedType.I8)] long dlibMove, int dwOrigin);

		void SetSize([In, MarshalAs(UnmanagedType.I8)] long libNewSize);

		[return: MarshalAs(UnmanagedType.I8)]
		long CopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In, MarshalAs(UnmanagedType.I8)] long cb, [Out, MarshalAs(UnmanagedType.LPArray)] long[] pcbRead);

		void Commit(int grfCommitFlags);

		void Revert();

		void LockRegion([In, MarshalAs(UnmanagedType.I8)] long libOffset, [In, MarshalAs(UnmanagedType.I8)] long cb, int dwLockType);

		void UnlockRegion([In, MarshalAs(UnmanagedType.I8)] long libOffset, [In, MarshalAs(UnmanagedType.I8)] long cb, int dwLockType);

		void Stat([Out] Structures.STATSTG pStatstg, int grfStatFlag);

        [return: MarshalAs(UnmanagedType.Interface)]
        IStream Clone();
	}
}
