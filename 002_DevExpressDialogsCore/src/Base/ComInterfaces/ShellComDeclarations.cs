/*
 * Declares the Windows shell and structured-storage COM interfaces and coclasses that the dialogs
 * call through interop, plus the PROPVARIANT layout used to pass typed values. Every method here
 * is PreserveSig, so a failure comes back as an HRESULT int that the caller must check rather than
 * as an exception. The interfaces derive only from IUnknown, so the runtime binds each method by
 * its position in the native vtable. Declaration order must therefore match the native interface
 * exactly: inserting, removing or reordering a method shifts every call after it. The coclasses
 * carry only a CLSID, and creating one with new calls CoCreateInstance.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
	/// <summary>
	/// Sequential layout mirrors the native PROPVARIANT: a two-byte type tag, three reserved words,
	/// then the value union. value2 gives the union room for a second pointer-sized word.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct PROPVARIANT {
		/// <summary>
		/// vt tells native readers which union member is valid. Set it to VT_INT with intVal or to
		/// VT_LPWSTR with pwszVal, since the two properties share one field.
		/// </summary>
		public VARENUM vt;
		public ushort wReserved1;
		public ushort wReserved2;
		public ushort wReserved3;
		IntPtr value;
		IntPtr value2;
		/// <summary>
		/// Reads and writes the same field as pwszVal. The getter keeps the low 32 bits. For
		/// example, a stored -5 comes back as -5, because new IntPtr(int) sign-extends it.
		/// </summary>
		public int intVal {
			get { return (int)value.ToInt64(); }
			set { this.value = new IntPtr(value); }
		}
		/// <summary>
		/// The struct neither allocates nor frees the string this points to, so whoever sets it
		/// owns that memory.
		/// </summary>
		public IntPtr pwszVal {
			get { return value; }
			set { this.value = value; }
		}
	}
	/// <summary>
	/// Next writes a single out IntPtr, so each call should ask for one item (celt 1). Enumeration
	/// ends when it returns S_FALSE with pceltFetched 0. Each PIDL it returns is allocated by the
	/// shell and must be freed by the caller with CoTaskMemFree.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IEnumIDListGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IEnumIDList {
		[PreserveSig]
		int Next(uint celt, out IntPtr rgelt, out uint pceltFetched);
		[PreserveSig]
		int Skip(uint celt);
		[PreserveSig]
		int Reset();
		[PreserveSig]
		int Clone(out IEnumIDList ppenum);
	}
	/// <summary>
	/// Next fills one STATSTG per call, so it takes celt 1 like the other enumerators.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IEnumSTATSTGGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IEnumSTATSTG {
		[PreserveSig]
		int Next(uint celt, out Structures.STATSTG rgelt, out uint pceltFetched);
		[PreserveSig]
		int Skip(uint celt);
		[PreserveSig]
		int Reset();
		[PreserveSig]
		int Clone(out IEnumSTATSTG ppenum);
	}
	/// <summary>
	/// A compound storage. Open and create calls take STGM mode flags, and the reserved arguments
	/// must be zero or IntPtr.Zero. A storage or stream returned through an out parameter stays
	/// open until its COM object is released. Changes made in transacted mode reach the parent only
	/// after Commit, and Revert discards them.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IStorageGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IStorage {
		[PreserveSig]
		int CreateStream([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, STGM grfMode, uint reserved1, uint reserved2, out IStream ppstm);
		[PreserveSig]
		int OpenStream([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IntPtr reserved1, STGM grfMode, uint reserved2, out IStream ppstm);
		[PreserveSig]
		int CreateStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, STGM grfMode, uint reserved1, uint reserved2, out IStorage ppstg);
		[PreserveSig]
		int OpenStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IntPtr pstgPriority, STGM grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstg);
		[PreserveSig]
		int CopyTo(uint ciidExclude, IntPtr rgiidExclude, IntPtr snbExclude, IStorage pstgDest);
		/// <summary>
		/// With MoveMode.Move the element leaves this storage; with MoveMode.Copy it stays.
		/// </summary>
		[PreserveSig]
		int MoveElementTo([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage pstgDest, [MarshalAs(UnmanagedType.LPWStr)] string pwcsNewName, MoveMode grfFlags);
		[PreserveSig]
		int Commit(uint grfCommitFlags);
		[PreserveSig]
		int Revert();
		[PreserveSig]
		int EnumElements(uint reserved1, IntPtr reserved2, uint reserved3, out IEnumSTATSTG ppenum);
		[PreserveSig]
		int DestroyElement([MarshalAs(UnmanagedType.LPWStr)] string pwcsName);
		[PreserveSig]
		int RenameElement([MarshalAs(UnmanagedType.LPWStr)] string pwcsOldName, [MarshalAs(UnmanagedType.LPWStr)] string pwcsNewName);
		[PreserveSig]
		int SetElementTimes([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IntPtr pctime, IntPtr patime, IntPtr pmtime);
		[PreserveSig]
		int SetClass(ref Guid clsid);
		[PreserveSig]
		int SetStateBits(uint grfStateBits, uint grfMask);
		[PreserveSig]
		int Stat(out Structures.STATSTG pstatstg, uint grfStatFlag);
	}
	/// <summary>
	/// Placed in a bind context so the shell can parse a path without reading the disk. SetFindData
	/// supplies the WIN32_FIND_DATAW that the shell would otherwise look up itself.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IFileSystemBindDataGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IFileSystemBindData {
		[PreserveSig]
		int SetFindData(ref WIN32_FIND_DATAW pfd);
		[PreserveSig]
		int GetFindData(out WIN32_FIND_DATAW pfd);
	}
	/// <summary>
	/// pdwEffect is passed by ref: on entry it holds the effects the source allows, and the target
	/// overwrites it with the one it will perform. The point is in screen coordinates, and
	/// grfKeyState carries the mouse-button and modifier-key state.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IDropTargetGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IDropTarget {
		[PreserveSig]
		int DragEnter(IDataObject pDataObj, uint grfKeyState, POINT pt, ref uint pdwEffect);
		[PreserveSig]
		int DragOver(uint grfKeyState, POINT pt, ref uint pdwEffect);
		[PreserveSig]
		int DragLeave();
		[PreserveSig]
		int Drop(IDataObject pDataObj, uint grfKeyState, POINT pt, ref uint pdwEffect);
	}
	/// <summary>
	/// Draws the drag image over a target window. A drop target forwards each of its own DragEnter,
	/// DragOver, DragLeave and Drop calls here with the same arguments, so the image follows the
	/// cursor and disappears on leave or drop. DragEnter also needs the target's window handle.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IDropTargetHelperGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IDropTargetHelper {
		[PreserveSig]
		int DragEnter(IntPtr hwndTarget, IDataObject pDataObject, ref POINT ppt, uint dwEffect);
		[PreserveSig]
		int DragLeave();
		[PreserveSig]
		int DragOver(ref POINT ppt, uint dwEffect);
		[PreserveSig]
		int Drop(IDataObject pDataObject, ref POINT ppt, uint dwEffect);
		[PreserveSig]
		int Show([MarshalAs(UnmanagedType.Bool)] bool fShow);
	}
	/// <summary>
	/// QueryContinueDrag decides from the Escape flag and the key state whether the drag goes on,
	/// drops or cancels. GiveFeedback lets the source set the cursor for the current effect.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IDropSourceGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IDropSource {
		[PreserveSig]
		int QueryContinueDrag([MarshalAs(UnmanagedType.Bool)] bool fEscapePressed, uint grfKeyState);
		[PreserveSig]
		int GiveFeedback(uint dwEffect);
	}
	/// <summary>
	/// Callbacks that an IFileOperation makes while it runs. StartOperations and FinishOperations
	/// bracket the whole run. Each item gets a Pre call before it and a Post call after it, and the
	/// Post call carries that item's HRESULT and any newly created item.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IFileOperationProgressSinkGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IFileOperationProgressSink {
		[PreserveSig]
		int StartOperations();
		[PreserveSig]
		int FinishOperations(int hrResult);
		[PreserveSig]
		int PreRenameItem(uint dwFlags, IShellItem psiItem, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName);
		[PreserveSig]
		int PostRenameItem(uint dwFlags, IShellItem psiItem, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName, int hrRename, IShellItem psiNewlyCreated);
		[PreserveSig]
		int PreMoveItem(uint dwFlags, IShellItem psiItem, IShellItem psiDestinationFolder, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName);
		[PreserveSig]
		int PostMoveItem(uint dwFlags, IShellItem psiItem, IShellItem psiDestinationFolder, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName, int hrMove, IShellItem psiNewlyCreated);
		[PreserveSig]
		int PreCopyItem(uint dwFlags, IShellItem psiItem, IShellItem psiDestinationFolder, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName);
		[PreserveSig]
		int PostCopyItem(uint dwFlags, IShellItem psiItem, IShellItem psiDestinationFolder, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName, int hrCopy, IShellItem psiNewlyCreated);
		[PreserveSig]
		int PreDeleteItem(uint dwFlags, IShellItem psiItem);
		[PreserveSig]
		int PostDeleteItem(uint dwFlags, IShellItem psiItem, int hrDelete, IShellItem psiNewlyCreated);
		[PreserveSig]
		int PreNewItem(uint dwFlags, IShellItem psiDestinationFolder, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName);
		[PreserveSig]
		int PostNewItem(uint dwFlags, IShellItem psiDestinationFolder, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName, [MarshalAs(UnmanagedType.LPWStr)] string pszTemplateName, uint dwFileAttributes, int hrNew, IShellItem psiNewItem);
		/// <summary>
		/// Reports progress as work done so far out of a total.
		/// </summary>
		[PreserveSig]
		int UpdateProgress(uint iWorkTotal, uint iWorkSoFar);
		[PreserveSig]
		int ResetTimer();
		[PreserveSig]
		int PauseTimer();
		[PreserveSig]
		int ResumeTimer();
	}
	/// <summary>
	/// Queues rename, move, copy, delete and new-item requests; nothing changes on disk until
	/// PerformOperations runs the queue. Flags, the owner window and any sinks must be set before
	/// that call. PerformOperations can still succeed when the user cancelled a step, so
	/// GetAnyOperationsAborted tells the two apart afterwards. The CoClass attribute lets new
	/// IFileOperation() create a FileOperation.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IFileOperationGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), CoClass(typeof(FileOperation))]
	internal interface IFileOperation {
		/// <summary>
		/// pdwCookie identifies the advised sink and is what Unadvise takes back.
		/// </summary>
		[PreserveSig]
		int Advise(IFileOperationProgressSink pfops, out uint pdwCookie);
		[PreserveSig]
		int Unadvise(uint dwCookie);
		[PreserveSig]
		int SetOperationFlags(FOF dwOperationFlags);
		[PreserveSig]
		int SetProgressMessage([MarshalAs(UnmanagedType.LPWStr)] string pszMessage);
		[PreserveSig]
		int SetProgressDialog(IntPtr popd);
		[PreserveSig]
		int SetProperties(IntPtr pproparray);
		[PreserveSig]
		int SetOwnerWindow(IntPtr hwndOwner);
		[PreserveSig]
		int ApplyPropertiesToItem(IShellItem psiItem);
		[PreserveSig]
		int ApplyPropertiesToItems(IntPtr punkItems);
		/// <summary>
		/// A per-item sink receives callbacks for that item only, in addition to any sink
		/// registered with Advise. Pass null to rely only on the advised sink.
		/// </summary>
		[PreserveSig]
		int RenameItem(IShellItem psiItem, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName, IFileOperationProgressSink pfopsItem);
		/// <summary>
		/// The Items variants take a set of items as a raw IUnknown pointer, such as an
		/// IShellItemArray or a data object.
		/// </summary>
		[PreserveSig]
		int RenameItems(IntPtr pUnkItems, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName);
		[PreserveSig]
		int MoveItem(IShellItem psiItem, IShellItem psiDestinationFolder, [MarshalAs(UnmanagedType.LPWStr)] string pszNewName, IFileOperationProgressSink pfopsItem);
		[PreserveSig]
		int MoveItems(IntPtr punkItems, IShellItem psiDestinationFolder);
		[PreserveSig]
		int CopyItem(IShellItem psiItem, IShellItem psiDestinationFolder, [MarshalAs(UnmanagedType.LPWStr)] string pszCopyName, IFileOperationProgressSink pfopsItem);
		[PreserveSig]
		int CopyItems(IntPtr punkItems, IShellItem psiDestinationFolder);
		[PreserveSig]
		int DeleteItem(IShellItem psiItem, IFileOperationProgressSink pfopsItem);
		[PreserveSig]
		int DeleteItems(IntPtr punkItems);
		[PreserveSig]
		int NewItem(IShellItem psiDestinationFolder, FileAttributes dwFileAttributes, [MarshalAs(UnmanagedType.LPWStr)] string pszName, [MarshalAs(UnmanagedType.LPWStr)] string pszTemplateName, IFileOperationProgressSink pfopsItem);
		[PreserveSig]
		int PerformOperations();
		[PreserveSig]
		int GetAnyOperationsAborted([MarshalAs(UnmanagedType.Bool)] out bool pfAnyOperationsAborted);
	}
	[ComImport, Guid(Constants.Interfaces.IEnumUnknownGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IEnumUnknown {
		/// <summary>
		/// Next marshals one IUnknown per call into a managed object that the caller releases.
		/// </summary>
		[PreserveSig]
		int Next(uint celt, [MarshalAs(UnmanagedType.IUnknown)] out object rgelt, out uint pceltFetched);
		[PreserveSig]
		int Skip(uint celt);
		[PreserveSig]
		int Reset();
		[PreserveSig]
		int Clone(out IEnumUnknown ppenum);
	}
	[ComImport, Guid(Constants.Interfaces.IEnumShellItemsGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IEnumShellItems {
		/// <summary>
		/// Each call yields one IShellItem wrapper, which the caller releases when done.
		/// </summary>
		[PreserveSig]
		int Next(uint celt, out IShellItem rgelt, out uint pceltFetched);
		[PreserveSig]
		int Skip(uint celt);
		[PreserveSig]
		int Reset();
		[PreserveSig]
		int Clone(out IEnumShellItems ppenum);
	}
	/// <summary>
	/// Unlike the other enumerators, Next takes rgelt as a plain IntPtr. The caller passes a buffer
	/// large enough for celt items and reads them back itself.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IEnumExtraSearchGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IEnumExtraSearch {
		[PreserveSig]
		int Next(uint celt, IntPtr rgelt, out uint pceltFetched);
		[PreserveSig]
		int Skip(uint celt);
		[PreserveSig]
		int Reset();
		[PreserveSig]
		int Clone(out IEnumExtraSearch ppenum);
	}
	[ComImport, Guid("3127CA40-446E-11CE-8135-00AA004BB851"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IErrorLog {
		/// <summary>
		/// EXCEPINFO goes across as a raw pointer, so the caller lays it out and frees it.
		/// </summary>
		[PreserveSig]
		int AddError([MarshalAs(UnmanagedType.LPWStr)] string pszPropName, IntPtr pExcepInfo);
	}
	/// <summary>
	/// Out strings marked LPWStr are copied into managed strings by the marshaller, which then
	/// frees the native buffer with CoTaskMemFree.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.IEntityGuidString), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IEntity {
		[PreserveSig]
		int Name([MarshalAs(UnmanagedType.LPWStr)] out string ppszName);
		[PreserveSig]
		int Base(out IEntity pBaseEntity);
		/// <summary>
		/// Relationships, MetaData and NamedEntities return the interface asked for by riid as a
		/// raw pointer, which the caller wraps and releases.
		/// </summary>
		[PreserveSig]
		int Relationships(ref Guid riid, out IntPtr pRelationships);
		[PreserveSig]
		int GetRelationship([MarshalAs(UnmanagedType.LPWStr)] string pszRelationName, out IRelationship pRelationship);
		[PreserveSig]
		int MetaData(ref Guid riid, out IntPtr pMetaData);
		[PreserveSig]
		int NamedEntities(ref Guid riid, out IntPtr pNamedEntities);
		[PreserveSig]
		int GetNamedEntity([MarshalAs(UnmanagedType.LPWStr)] string pszValue, out INamedEntity ppNamedEntity);
		[PreserveSig]
		int DefaultPhrase([MarshalAs(UnmanagedType.LPWStr)] out string ppszPhrase);
	}

	/// <summary>
	/// FCanCreate marks the coclass as creatable, and IFileOperation's CoClass attribute points
	/// here.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.FileOperationGuidString), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	internal class FileOperation { }
	/// <summary>
	/// Each of these classes only names a CLSID. The object is created with new and then cast to
	/// the interface it implements, which performs a QueryInterface and throws InvalidCastException
	/// if that interface is unsupported.
	/// </summary>
	[ComImport, Guid(Constants.Interfaces.ShellLinkGuidString), ClassInterface(ClassInterfaceType.None)]
	internal class ShellLink { }
	[ComImport, Guid("d9b3211d-e57f-4426-aaef-30a806add397"), ClassInterface(ClassInterfaceType.None)]
	internal class ShellLibrary { }
	[ComImport, Guid(Constants.Interfaces.SearchFolderItemFactoryGuidString), ClassInterface(ClassInterfaceType.None)]
	internal class SearchFolderItemFactory { }
	[ComImport, Guid(Constants.Interfaces.QueryParserManagerGuidString), ClassInterface(ClassInterfaceType.None)]
	internal class QueryParserManager { }
	[ComImport, Guid(Constants.Interfaces.LocalThumbnailCacheGuidString), ClassInterface(ClassInterfaceType.None)]
	internal class LocalThumbnailCache { }
	[ComImport, Guid(Constants.Interfaces.KnownFolderManagerGuidString), ClassInterface(ClassInterfaceType.None)]
	internal class KnownFolderManager { }
	[ComImport, Guid(Constants.Interfaces.FolderViewHostGuidString), ClassInterface(ClassInterfaceType.None)]
	internal class FolderViewHost { }
	[ComImport, Guid(Constants.Interfaces.ConditionFactoryGuidString), ClassInterface(ClassInterfaceType.None)]
	internal class ConditionFactory { }
}
