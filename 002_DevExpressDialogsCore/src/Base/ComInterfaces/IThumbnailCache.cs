/*
 * Declares the thumbnail cache COM interface, with LocalThumbnailCache as its coclass, which
 * returns a shared bitmap for a shell item at a requested size. GetThumbnail also yields a
 * thumbnail ID and cache flags, and that ID can later be passed to GetThumbnailByID. Both methods
 * return HRESULTs.
 */
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {

    [Guid("F676C15D-596A-4ce2-8234-33996F445DB1"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), CoClass(typeof(LocalThumbnailCache))]
    internal interface IThumbnailCache {
        [PreserveSig]
        int GetThumbnail([In] IShellItem pShellItem, [In] uint cxyRequestedThumbSize, [In] WTS_FLAGS flags,
            [Out] out ISharedBitmap ppvThumb, [Out] out WTS_CACHEFLAGS pOutFlags, [Out] out WTS_THUMBNAILID ThumbnailID);
        [PreserveSig]
        int GetThumbnailByID([In] WTS_THUMBNAILID thumbnailID, [In] uint cxyRequestedThumbSize,
            [Out] out ISharedBitmap ppvThumb, [Out] out WTS_CACHEFLAGS pOutFlags);
    }
}
