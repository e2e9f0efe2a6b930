/*
 * Static helpers for creating a directory when it is absent and for opening an embedded manifest
 * resource by the tail of its name. Both resource methods find the full name through the private
 * suffix lookup, open the stream, and rewind it to the start before returning it. If no name
 * matches or no stream opens, they throw MissingManifestResourceException. The two differ only in
 * which assembly they search.
 */
using System;
using System.Linq;

namespace AlreLor
{

    public class Helpers
    {

        /// <summary>
        /// The private constructor blocks instances from outside the class, and every member is
        /// static.
        /// </summary>
        private Helpers()
        {
        }

        public static void CreateFolderRecursive(string path)
        {
            // CreateDirectory also builds any missing parent folders, so the method works for
            // nested paths in one call.
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
        }

        private static string GetEmbadedResourceFullName(System.Reflection.Assembly assembly, string respath)
        {
            // Matching on "." plus the name, ignoring case, means "data.txt" finds
            // "AlreLor.Res.Data.txt" but not "AlreLor.Mydata.txt". The first match wins when
            // several share the suffix, and null comes back when none does.
            return assembly.GetManifestResourceNames().FirstOrDefault(x => x.EndsWith("." + respath, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// NoInlining keeps this frame on the stack, so GetCallingAssembly returns the caller's
        /// assembly rather than that of a method further up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.Stream GetCallingAssemblyResourceStream(string EmbededResourcefileName)
        {
            var a = System.Reflection.Assembly.GetCallingAssembly();
            string name = GetEmbadedResourceFullName(a, EmbededResourcefileName);
            if (string.IsNullOrEmpty(name))
            {
                throw new System.Resources.MissingManifestResourceException("Can't find embedded resource in assembly " + a.FullName + ": " + EmbededResourcefileName);
            }
            System.IO.Stream stream = a.GetManifestResourceStream(name);
            if (stream == null)
            {
                throw new System.Resources.MissingManifestResourceException("Missing resource file in assembly " + a.FullName + ": " + EmbededResourcefileName);
            }
            // Rewinding puts the caller at the first byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            return stream;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.Stream GetEntryAssemblyResourceStream(string EmbededResourcefileName)
        {
            // The search uses the process's entry assembly, not the caller's, so a library calling
            // this reads resources from the executable.
            var a = System.Reflection.Assembly.GetEntryAssembly();
            string name = GetEmbadedResourceFullName(a, EmbededResourcefileName);
            if (string.IsNullOrEmpty(name))
            {
                throw new System.Resources.MissingManifestResourceException("Can't find embedded resource in assembly " + a.FullName + ": " + EmbededResourcefileName);
            }
            System.IO.Stream stream = a.GetManifestResourceStream(name);
            if (stream == null)
            {
                throw new System.Resources.MissingManifestResourceException("Missing resource file in assembly " + a.FullName + ": " + EmbededResourcefileName);
            }
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            return stream;
        }

    }

}
