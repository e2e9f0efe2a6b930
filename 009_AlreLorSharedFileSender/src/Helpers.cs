/*
 * Reads resources embedded in the calling assembly. For encrypted resources, it decrypts the whole
 * text with Symmetric.QuickDecrypt and returns the result as a new UTF-8 memory stream positioned
 * at its start.
 */
using AlreLor.Cryptography;
using System.IO;
using System.Resources;
using System.Text;

namespace AlreLor.Shared.FileSender
{
    class Helpers
    {
        private Helpers()
        {

        }

        public static Stream GetResourceStream(string EmbededResourcefileName)
        {
            var resourceAssembly = System.Reflection.Assembly.GetCallingAssembly();
            var s = resourceAssembly.GetManifestResourceStream(resourceAssembly.GetName().Name + ".Resources." + EmbededResourcefileName);
            if (s == null)
                throw new MissingManifestResourceException($"Missing resource file for AlreLor.Shared.FileSender: {EmbededResourcefileName}");
            s.Seek(0, SeekOrigin.Begin);
            return s;
        }
        public static Stream GetEncryptedResourceStream(string EmbededResourcefileName)
        {
            string json = "";

            using (var s = GetResourceStream(EmbededResourcefileName))
            {

                s.Seek(0, SeekOrigin.Begin);

                // The whole resource is read as text and decrypted in one piece. The using block
                // closes s, the stream under the reader.
                json = Symmetric.QuickDecrypt(new StreamReader(s).ReadToEnd());
            }
           MemoryStream memory = new MemoryStream();

            // Encoding.UTF8 writes a byte-order mark before the text. The writer is flushed but
            // not disposed, because disposing it would also close the memory stream that is
            // returned. The caller owns that stream.
            StreamWriter writer = new StreamWriter(memory, Encoding.UTF8);
            writer.Write(json);
            writer.Flush();
            memory.Position = 0;

            return memory;


        }

    }
}
