/*
 * Copies each file in Files into a local folder. CreateDirectory first makes the folder and any
 * missing parents, and does nothing if it already exists. Files keep their names, and the copying
 * runs in a thread-pool task.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;

namespace AlreLor.Shared.FileSender
{
    public class LocalFileSender : FileSenderService
    {
        public LocalFileSender()
        {
            ServiceName = "Local Disk Drive (Beta)";
        }

        #region Custom Properties

        [Description("The name of the description folder.")]
        public string FolderName { get; set; }

        [Description("The intent when writing the files.")]
        public bool Overwrite { get; set; }

        #endregion

        public async override Task<string> SendFilesAsync()
        {
            if (string.IsNullOrWhiteSpace(FolderName)) throw new InvalidOperationException("No folder name specified.");
            if (Files.Count == 0) throw new InvalidOperationException("No files specified.");

            await Task.Run(() =>
            {
                Directory.CreateDirectory(FolderName);

                foreach (var f in Files)
                {
                    // With Overwrite off, an existing target throws IOException and stops the
                    // loop, leaving the files copied so far in place. Two sources with the same
                    // file name collide the same way.
                    File.Copy(f, Path.Combine(FolderName, Path.GetFileName(f)), Overwrite);
                }
            });

            return "Files are copied to the folder: \r\n" + FolderName + "\r\n\r\nBETA: this feature is in beta test, so please report any problems to the developer. We are sorry if it didn't worked properly.";
        }
    }
}
