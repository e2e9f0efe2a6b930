/*
 * Uploads every file in Files to a single Dropbox folder through a client built from the access
 * token. The token, the folder and a non-empty file list are checked first. Files are then opened
 * and uploaded one at a time, and each stream is closed before the next one opens. The configured
 * WriteMode decides what happens when a path already exists, and a failed upload throws and stops
 * the loop.
 */
using Dropbox.Api;
using Dropbox.Api.Files;
using System;
using System.IO;
using System.Threading.Tasks;

namespace AlreLor.Shared.FileSender
{
    public class DropboxFileSender : FileSenderService
    {
        public DropboxFileSender()
        {
            ServiceName = "Dropbox (Beta)";
        }


        #region Custom Members

        [System.ComponentModel.Description("The OAuth 2 access token to make the client request.")]
        public string AccessToken { get; set; }

        [System.ComponentModel.Description("The name of the folder to contain the files.")]
        public string FolderName { get; set; }
        [System.ComponentModel.Description("The intent when writing the files.")]
        public WriteMode WriteMode { get; set; }
        #endregion


        public async override Task<string> SendFilesAsync()
        {
            if (string.IsNullOrWhiteSpace(AccessToken)) throw new InvalidOperationException("No access token specified.");
            if (string.IsNullOrWhiteSpace(FolderName)) throw new InvalidOperationException("No folder name specified.");
            if (Files.Count == 0) throw new InvalidOperationException("No files specified.");

            await Task.Run(async () =>
             {
                 using (var dropbox = new DropboxClient(AccessToken))
                 {

                     foreach (var f in Files)
                     {
                         using (var stream = File.OpenRead(f))
                         {

                             // Only the file name is kept, so C:\x\a.txt and D:\y\a.txt both map
                             // to "/Out/a.txt" when FolderName is "Out". Which of the two survives
                             // then depends on WriteMode.
                             await dropbox.Files.UploadAsync(string.Format("/{0}/{1}", FolderName, Path.GetFileName(f)), WriteMode, body: stream);
                         }
                     }
                 }
             });

            return "Files are sent to the Dropbox folder: \r\n" + FolderName + "\r\n\r\nBETA: this feature is in beta test, so please report any problems to the developer. We are sorry if it didn't worked properly.";



        }
    }
}
