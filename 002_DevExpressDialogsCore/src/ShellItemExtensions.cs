/*
 * Extension helpers turn an absolute PIDL into Windows Shell COM objects, query them, and release
 * them before returning. Image lookup asks IShellItemImageFactory with flags chosen by an
 * ImageState. The first call, made with Undefined, probes the cheaper sources in order and writes
 * back which one succeeded, so later calls for the same item go straight to that source.
 * AsyncUpdateImageEntry can later replace an icon-level result with a thumbnail. The remaining
 * helpers read display names, modification time, formatted size and SFGAO attributes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Helpers;
using static DevExpress.Dialogs.Core.Base.NativeMethods;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.View;

namespace DevExpress.Dialogs.Core {
    static class ShellItemExtensions {
        /// <summary>
        /// Truncates toward zero, e.g. 17 at scale 1.5 is 25.5 and becomes 25.
        /// </summary>
        static int Scale(int value, float scaleFactor) {
            return (int)(value * scaleFactor);
        }
        /// <summary>
        /// The scaled value goes through ViewHelper.CoerceIconSize, whose result is the pixel size
        /// used for both bitmap dimensions.
        /// </summary>
        static int GetCoercedIconSize(int value, float scaleFactor) {
            return ViewHelper.CoerceIconSize(Scale(value, scaleFactor));
        }
        /// <summary>
        /// Only the horizontal scale factor is used, and the bitmap is always square. imageState is
        /// both input and output: it selects the lookup path, and an Undefined value is replaced by
        /// the state FastCalculateImagePointer discovered.
        /// </summary>
        static NativeBitmapImageEntry CalcImageEntry(IShellItemImageFactory factory, int imageSize, ref SizeF scaleFactor, ref ImageState imageState) {
            int intImageSize = GetCoercedIconSize(imageSize, scaleFactor.Width);
            SIZE size = new SIZE(intImageSize, intImageSize);
            // The check uses the unscaled size, so a 16-pixel request always takes the icon path,
            // whatever state the caller passed.
            if(imageSize == 16) {
                imageState = ImageState.SmallIcon;
            }
            IntPtr hBitmap;
            switch(imageState) {
                case ImageState.Undefined:
                    ImageState resultState;
                    hBitmap = FastCalculateImagePointer(factory, size, out resultState);
                    imageState = resultState;
                    break;
                case ImageState.ThumbnailInMemory:
                    hBitmap = GetHBitmapHandle(factory, size, SIIGBF.MEMORYONLY | SIIGBF.THUMBNAILONLY);
                    break;
                case ImageState.ThumbnailInCache:
                    hBitmap = GetHBitmapHandle(factory, size, SIIGBF.THUMBNAILONLY | SIIGBF.INCACHEONLY);
                    break;
                case ImageState.SmallIcon:
                    hBitmap = GetIconHBitmap(factory, size);
                    break;
                case ImageState.IconInMemory:
                    hBitmap = GetHBitmapHandle(factory, size, SIIGBF.MEMORYONLY | SIIGBF.ICONONLY);
                    break;
                case ImageState.IconInCache:
                    hBitmap = GetHBitmapHandle(factory, size, SIIGBF.ICONONLY);
                    break;
                case ImageState.AlwaysCalculateThumbnail:
                    hBitmap = GetHBitmapHandle(factory, size, SIIGBF.THUMBNAILONLY);
                    break;
                // Covers None and any state not listed above, using the full fallback chain.
                default:
                    hBitmap = LastTryGetHBitmap(factory, size, SIIGBF.RESIZETOFIT);
                    break;
            }
            return new NativeBitmapImageEntry(hBitmap);
        }
        /// <summary>
        /// Probes from cheapest to costliest: in-memory thumbnail, in-memory icon, icon with
        /// extraction allowed, then LastTryGetHBitmap. The reported state names the source that
        /// produced the handle. For example, with no thumbnail but an in-memory icon, the result is
        /// IconInMemory. None means the first three probes failed, even if the last try returned a
        /// handle.
        /// </summary>
        static IntPtr FastCalculateImagePointer(IShellItemImageFactory factory, SIZE imageSize, out ImageState imageState) {
            IntPtr hBitmap = GetHBitmapHandle(factory, imageSize, SIIGBF.MEMORYONLY | SIIGBF.THUMBNAILONLY);
            if(hBitmap == IntPtr.Zero) {
                hBitmap = GetHBitmapHandle(factory, imageSize, SIIGBF.MEMORYONLY | SIIGBF.ICONONLY);
                if(hBitmap == IntPtr.Zero) {
                    hBitmap = GetHBitmapHandle(factory, imageSize, SIIGBF.ICONONLY);
                    if(hBitmap == IntPtr.Zero) {
                        hBitmap = LastTryGetHBitmap(factory, imageSize, SIIGBF.RESIZETOFIT);
                        imageState = ImageState.None;
                    } else imageState = ImageState.IconInCache;
                } else imageState = ImageState.IconInMemory;
            } else imageState = ImageState.ThumbnailInMemory;
            return hBitmap;
        }
        /// <summary>
        /// The raw interface pointer is released right after the typed object is obtained, and the
        /// factory is released once the entry is built. imageState carries the discovered state
        /// back to the caller for reuse.
        /// </summary>
        public static NativeBitmapImageEntry GetImageEntry(this IntPtr absolutePidl, int imageSize, SizeF scaleFactor, ref ImageState imageState) {
            IntPtr ppv;
            var iidx = Constants.Interfaces.IShellItemImageFactoryGuid;
            Shell.SHCreateItemFromIDList(absolutePidl, ref iidx, out ppv);
            IShellItemImageFactory factory = MarshalHelper.GetTypedObjectForIUnknown<IShellItemImageFactory>(ppv);
            MarshalHelper.Release(ppv);
            var imageEntry = CalcImageEntry(factory, imageSize, ref scaleFactor, ref imageState);
            MarshalHelper.ReleaseComObject(factory);
            return imageEntry;
        }
        /// <summary>
        /// Gives a second chance to items whose earlier lookup settled on an icon or nothing. It
        /// returns an improved entry, or null when the current image should be kept. currentImage
        /// holds the bytes already shown and decides whether a fallback is worth fetching.
        /// </summary>
        public static NativeBitmapImageEntry AsyncUpdateImageEntry(this IntPtr absolutePidl, int imageSize, SizeF scaleFactor, ImageState state, ref byte[] currentImage) {
            IntPtr ppv;
            var iidx = Constants.Interfaces.IShellItemImageFactoryGuid;
            Shell.SHCreateItemFromIDList(absolutePidl, ref iidx, out ppv);
            IShellItemImageFactory factory = MarshalHelper.GetTypedObjectForIUnknown<IShellItemImageFactory>(ppv);
            MarshalHelper.Release(ppv);
            var provider = Updater(factory, imageSize, scaleFactor, state, ref currentImage);
            MarshalHelper.ReleaseComObject(factory);
            return provider;
        }
        /// <summary>
        /// Thumbnail states already have their best image, so only the icon states and None can be
        /// upgraded.
        /// </summary>
        static bool NeedAsyncUpdateImageEntry(ImageState state) {
            return state == ImageState.IconInCache || state == ImageState.IconInMemory || state == ImageState.SmallIcon || state == ImageState.None;
        }
        /// <summary>
        /// SmallIcon items fetch an icon only when nothing is displayed yet. Other states try a
        /// thumbnail first. Without one, the fallback chain runs only if the current image is
        /// blank, and null is returned when that fails too.
        /// </summary>
        static NativeBitmapImageEntry Updater(IShellItemImageFactory factory, int intImageSize, SizeF scaleFactor, ImageState currentImageState, ref byte[] currentImage) {
            if(!NeedAsyncUpdateImageEntry(currentImageState)) return null;
            int imageSize = GetCoercedIconSize(intImageSize, scaleFactor.Width);
            SIZE size = new SIZE(imageSize, imageSize);
            if(currentImageState == ImageState.SmallIcon) {
                if(!IsEmpty(ref currentImage)) return null;
                return new NativeBitmapImageEntry(GetHBitmapHandle(factory, size, SIIGBF.ICONONLY));
            } else {
                IntPtr hBitmap = GetHBitmapHandle(factory, size, SIIGBF.THUMBNAILONLY);
                if(hBitmap == IntPtr.Zero) {
                    if(!IsEmpty(ref currentImage)) return null;
                    hBitmap = LastTryGetHBitmap(factory, size, SIIGBF.RESIZETOFIT);
                    if(hBitmap == IntPtr.Zero) return null;
                    return new NativeBitmapImageEntry(hBitmap);
                } else return new NativeBitmapImageEntry(hBitmap);
            }
        }
        /// <summary>
        /// An array of all zero bytes counts as empty. So does a zero-length array, because All is
        /// true for an empty sequence. A null array makes All throw.
        /// </summary>
        static bool IsEmpty(ref byte[] imageBytes) {
            return imageBytes.All(x => x == 0);
        }

        /// <summary>
        /// The HRESULT is not checked. Callers treat a zero handle as failure, so GetImage's output
        /// handle is the only signal used.
        /// </summary>
        static IntPtr GetHBitmapHandle(IShellItemImageFactory factory, SIZE imageSize, SIIGBF flags = SIIGBF.RESIZETOFIT) {
            IntPtr hBitmap;
            int result = factory.GetImage(imageSize, flags, out hBitmap);
            return hBitmap;
        }
        /// <summary>
        /// Tries the given flag, then the icon chain, and finally a plain RESIZETOFIT request,
        /// stopping at the first non-zero handle.
        /// </summary>
        static IntPtr LastTryGetHBitmap(IShellItemImageFactory factory, SIZE imageSize, SIIGBF flag) {
            IntPtr hBitmap = GetHBitmapHandle(factory, imageSize, flag);
            if(hBitmap == IntPtr.Zero) {
                hBitmap = GetIconHBitmap(factory, imageSize);
                if(hBitmap == IntPtr.Zero) hBitmap = GetHBitmapHandle(factory, imageSize);
            }
            return hBitmap;
        }
        /// <summary>
        /// Tries the in-memory icon first, then the cached icon, and only then allows the icon to
        /// be extracted.
        /// </summary>
        static IntPtr GetIconHBitmap(IShellItemImageFactory factory, SIZE imageSize) {
            IntPtr hBitmap = GetHBitmapHandle(factory, imageSize, SIIGBF.MEMORYONLY | SIIGBF.ICONONLY);
            if(hBitmap == IntPtr.Zero) {
                hBitmap = GetHBitmapHandle(factory, imageSize, SIIGBF.ICONONLY | SIIGBF.INCACHEONLY);
                if(hBitmap == IntPtr.Zero) {
                    hBitmap = GetHBitmapHandle(factory, imageSize, SIIGBF.ICONONLY);
                }
            }
            return hBitmap;
        }
        public static IShellItem GetShellItemFromPidl(this IntPtr absolutePidl) {
            IntPtr ppv;
            Shell.SHCreateItemFromIDList(absolutePidl, ref Constants.Interfaces.IShellItemGuid, out ppv);
            var result = MarshalHelper.GetTypedObjectForIUnknown<IShellItem>(ppv);
            MarshalHelper.Release(ppv);
            return result;
        }
        public static string GetDisplayText(this IntPtr absolutePidl) {
            return DoFunc<string>(absolutePidl, GetDisplayText);
        }
        /// <summary>
        /// Creates the shell item, applies func to it, and releases the item after func returns.
        /// </summary>
        static T DoFunc<T>(IntPtr absolutePidl, Func<IShellItem, T> func) {
            IShellItem shellItem = absolutePidl.GetShellItemFromPidl();
            T result = func(shellItem);
            MarshalHelper.ReleaseComObject(shellItem);
            return result;
        }
        public static string GetDisplayText(this IShellItem shellItem) {
            return GetShellItemString(shellItem, SIGDN.NORMALDISPLAY);
        }
        public static string GetFullPath(this IShellItem shellItem) {
            return GetShellItemString(shellItem, SIGDN.FILESYSPATH);
        }
        public static string GetFullPath(this IntPtr absolutePidl) {
            return GetShellItemString(absolutePidl, SIGDN.FILESYSPATH);
        }
        public static string GetEditingText(this IntPtr absolutePidl) {
            return GetShellItemString(absolutePidl, SIGDN.DESKTOPABSOLUTEEDITING);
        }
        public static string GetFullName(this IntPtr absolutePidl) {
            return GetShellItemString(absolutePidl, SIGDN.PARENTRELATIVEPARSING);
        }
        /// <summary>
        /// Returns null when the item does not expose IShellItem2 or the property read reports a
        /// non-zero HRESULT.
        /// </summary>
        public static DateTime? GetDateModified(this IntPtr absolutePidl) {
            var shellItem = absolutePidl.GetShellItemFromPidl();
            try {
                var shellItem2 = shellItem as IShellItem2;
                if(shellItem2 == null) return null;
                try {
                    DevExpress.Dialogs.Core.Base.Structures.FILETIME fileTime;
                    var result = shellItem2.GetFileTime(ref PropertyKeyHelper.DateModified, out fileTime);
                    if(result != 0) return null;
                    // Joins the two 32-bit halves into 100-nanosecond ticks since 1601 (UTC). For
                    // example, high 1 and low 5 give 4294967301. FromFileTime then converts the
                    // value to local time.
                    long dateModified = ((long)fileTime.dwHighDateTime << 32) | fileTime.dwLowDateTime;
                    DateTime time = DateTime.FromFileTime(dateModified);
                    return time;
                } finally {
                    MarshalHelper.ReleaseComObject(shellItem2);
                }
            } finally {
                MarshalHelper.ReleaseComObject(shellItem);
            }
        }
        /// <summary>
        /// Returns null when the item lacks IShellItem2 or the size property cannot be read.
        /// Otherwise the shell formats the byte count, rounding to the displayed digits.
        /// </summary>
        public static string GetSize(this IntPtr absolutePidl) {
            var shellItem = absolutePidl.GetShellItemFromPidl();
            try {
                var shellItem2 = shellItem as IShellItem2;
                if(shellItem2 == null) return null;
                try {
                    ulong fileSize;
                    var result = shellItem2.GetUInt64(ref PropertyKeyHelper.Size, out fileSize);
                    if(result != 0) return null;
                    // The formatted text can carry trailing NUL characters, which are trimmed
                    // before it is shown.
                    return Shell.StrFormatByteSizeEx(fileSize, SFBS_FLAGS.ROUND_TO_NEAREST_DISPLAYED_DIGIT).TrimEnd('\0');
                } finally {
                    MarshalHelper.ReleaseComObject(shellItem2);
                }
            } finally {
                MarshalHelper.ReleaseComObject(shellItem);
            }
        }
        public static string GetShellItemString(this IntPtr absolutePidl, SIGDN sigdn) {
            IShellItem shellItem = absolutePidl.GetShellItemFromPidl();
            string result = GetShellItemString(shellItem, sigdn);
            MarshalHelper.ReleaseComObject(shellItem);
            return result;
        }
        /// <summary>
        /// A failed GetDisplayName yields string.Empty rather than null, so callers test for an
        /// empty string.
        /// </summary>
        static string GetShellItemString(this IShellItem shellItem, SIGDN sigdn) {
            string result;
            return shellItem.GetDisplayName(sigdn, out result) == 0 ? result : string.Empty;
        }
        public static long GetAttributes(this IntPtr absolutePidl, long mask) {
            IShellItem shellItem = absolutePidl.GetShellItemFromPidl();
            try {
                return GetAttributes(shellItem, mask);
            } finally {
                MarshalHelper.ReleaseComObject(shellItem);
            }
        }
        /// <summary>
        /// The mask is converted to SFGAO for the call, and the result is cast through uint so a
        /// set high bit widens to a positive long. The HRESULT is ignored, and only bits present in
        /// the mask are meaningful.
        /// </summary>
        public static long GetAttributes(this IShellItem currentItem, long mask) {
            var sfgaoMask = (SFGAO)Enum.ToObject(typeof(SFGAO), mask);
            SFGAO result;
            currentItem.GetAttributes(sfgaoMask, out result);
            return (uint)result;
        }
        /// <summary>
        /// The value serves as both query mask and test. With several flags combined, the method
        /// returns true when any one of them is set.
        /// </summary>
        public static bool IsAttributeSet(this IntPtr absolutePidl, SFGAO value) {
            uint realValue = (uint)value;
            return (absolutePidl.GetAttributes(realValue) & realValue) != 0;
        }
    }
}
