/*
 * Uploads each file in Files to an FTP URI, using a separate WebRequest per file and copying the
 * local file into the request stream in chunks. The Overwrite flag chooses both the FTP method and
 * how the target URI is formed. Credential falls back to the current user's default network
 * credentials only when it is null.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Threading.Tasks;

namespace AlreLor.Shared.FileSender
{
    public class FtpFileSender : FileSenderService
    {
        public FtpFileSender()
        {
            ServiceName = "File Transfer Protocol - FTP (Beta)";
        }

        #region Custom Properties

        [System.ComponentModel.Description("The URI to upload the files.")]
        public Uri Uri { get; set; }

        [System.ComponentModel.Description("The credentials used to authenticate the user.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public NetworkCredential Credential { get; set; } = new NetworkCredential();

        [System.ComponentModel.Description("The intent when writing the files.")]
        public bool Overwrite { get; set; }

        #endregion
        public async override Task<string> SendFilesAsync()
        {
            if (Uri == null) throw new InvalidOperationException("No URI specified.");
            if (Files.Count == 0) throw new InvalidOperationException("No files specified.");

            await Task.Run(async () =>
             {
                 foreach (var f in Files)
                 {
                     WebRequest request = WebRequest.Create(Overwrite && Files.Count > 1 ? new Uri(Uri.ToString().TrimEnd('/') + "/" + Uri.EscapeDataString(System.IO.Path.GetFileName(f))) : Uri);
                     request.Credentials = Credential ?? CredentialCache.DefaultNetworkCredentials;
                     // Without Overwrite, the unique-name method has the server choose a new name
                     // for the upload, so existing remote files are not replaced.
                     request.Method = Overwrite ? WebRequestMethods.Ftp.UploadFile : WebRequestMethods.Ftp.UploadFileWithUniqueName;

                     using (var localStream = System.IO.File.OpenRead(f))
                     using (var remoteStream = await request.GetRequestStreamAsync())
                     {
                         // Copies in 250,000-byte chunks until ReadAsync returns 0. Each write
                         // passes only the count actually read, so the final partial chunk adds no
                         // stale bytes.
                         byte[] buffer = new byte[250000];
                         int read;
                         while ((read = await localStream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                         {
                             await remoteStream.WriteAsync(buffer, 0, read);
                         }
                     }
                 }

             });

            return "Files are uploaded to the following FTP URI: \r\n" + Uri.ToString() + "\r\n\r\nBETA: this feature is in beta test, so please report any problems to the developer. We are sorry if it didn't worked properly.";
        }
    }
}
