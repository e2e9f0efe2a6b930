/*
 * Guesses a file's MIME type by reading up to its first 256 bytes and passing them to urlmon's
 * FindMimeFromData. A missing file throws FileNotFoundException before anything is read. Any
 * exception from the native call or from marshaling returns "application/unknown" instead.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace AlreLor.Shared.FileSender
{
    internal static class NativeMethods
    {
        [DllImport(@"urlmon.dll", CharSet = CharSet.Auto)]

        extern private static System.UInt32 FindMimeFromData(

                         System.UInt32 pBC,

                         [MarshalAs(UnmanagedType.LPStr)] System.String pwzUrl,

                         [MarshalAs(UnmanagedType.LPArray)]

                             byte[] pBuffer,

                         System.UInt32 cbSize,

                         [MarshalAs(UnmanagedType.LPStr)] System.String pwzMimeProposed,

                         System.UInt32 dwMimeFlags,

                         out System.IntPtr ppwzMimeOut,

                         System.UInt32 dwReserverd
        );

        public static String GetMimeFromFile(String filename)
        {
            if (!File.Exists(filename))

                throw new FileNotFoundException(filename + " not found.");



            // The buffer is always 256 bytes and the full size is always passed to
            // FindMimeFromData. For a 100-byte file, bytes 100 to 255 are therefore zeros.
            byte[] buffer = new byte[256];

            using (FileStream fs = File.OpenRead(filename))
            {

                if (fs.Length >= 256)

                    fs.Read(buffer, 0, 256);

                else

                    fs.Read(buffer, 0, (int)fs.Length);

            }

            try
            {

                System.IntPtr mimetype;

                // No URL and no proposed type are given, so the result rests on the buffer
                // contents alone.
                FindMimeFromData(0, null, buffer, 256, null, 0, out mimetype, 0);

                System.IntPtr mimeTypePtr = mimetype;

                // The native call returns a newly allocated Unicode string. It is copied into a
                // managed string first, then released with FreeCoTaskMem.
                string mime = Marshal.PtrToStringUni(mimeTypePtr);

                Marshal.FreeCoTaskMem(mimeTypePtr);

                return mime;

            }

            catch (Exception)

            {

                return "application/unknown";

            }

        }

    }
}
