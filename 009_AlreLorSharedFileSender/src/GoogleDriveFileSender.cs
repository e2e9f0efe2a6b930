/*
 * Uploads each file in Files to Google Drive as a new file, using the signed-in user's OAuth
 * credential, optionally under a parent folder. After each upload it grants read access either to
 * anyone or to the listed addresses. Authorization reads client secrets from the embedded
 * encrypted resource, or from ClientSecretJsonFile when that is set, and requests the drive.file
 * scope under the fixed user key "user". Each upload asks for the id, name and links back; these
 * feed both the permission calls and the returned message, which lists the view and download links
 * of every uploaded file.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using Google.Apis.Upload;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;


namespace AlreLor.Shared.FileSender
{
    public class GoogleDriveFileSender : FileSenderService
    {

        /// <summary>
        /// The drive.file scope covers files this application creates or opens, which includes the
        /// files it uploads and their permissions.
        /// </summary>
        private static string[] Scopes = { DriveService.Scope.DriveFile };
        [System.ComponentModel.Description("For advanced users: the path to the client secret file if you have your own. Leave blank to use AlreLor Software application.")]
        [System.ComponentModel.Category("Advanced")]
        public string ClientSecretJsonFile { get; set; }

        [System.ComponentModel.Description("Parent Folder ID. Leave empty to send to root folder of Google Drive. Get the parent folder ID from the Folder URL")]
        [System.ComponentModel.Category("Google Drive Options")]
        public string ParentFolderId { get; set; } = "";

        [System.ComponentModel.Description("Anyone can access and download the uploaded file(s)")]
        [System.ComponentModel.Category("Google Drive Options")]
        public bool AnyoneCanRead { get; set; }

        [System.ComponentModel.Description("Enter the comma separated list of emails of which users that can access and download the uploaded file(s).")]
        [System.ComponentModel.Category("Google Drive Options")]
        public string Readers { get; set; } = "";

        public GoogleDriveFileSender()
        {
            ServiceName = "Google Drive";
        }

        public async override Task<string> SendFilesAsync()
        {
            if (Files.Count == 0) throw new InvalidOperationException("No files specified.");

            UserCredential credential;

            // A blank or whitespace path selects the embedded secrets. A set path must exist, or
            // FileNotFoundException is thrown before any authorization starts.
            if (string.IsNullOrWhiteSpace(ClientSecretJsonFile))
            {
                using (var stream = Helpers.GetEncryptedResourceStream("client_secret.apps.googleusercontent.com.json"))
                {
                   
                    // With a stored user key, AuthorizeAsync can reuse a token saved on an earlier
                    // run or ask the user for consent. CancellationToken.None means the wait can't
                    // be cancelled from here.
                    credential = await GoogleWebAuthorizationBroker.AuthorizeAsync(GoogleClientSecrets.Load(stream).Secrets, Scopes, "user", CancellationToken.None);
                }
            }
            else
            {
                if (!File.Exists(ClientSecretJsonFile)) throw new FileNotFoundException("Client Secret Json file not found.");

                using (FileStream stream = File.OpenRead(ClientSecretJsonFile))
                {

                    credential = await GoogleWebAuthorizationBroker.AuthorizeAsync(GoogleClientSecrets.Load(stream).Secrets, Scopes, "user", CancellationToken.None);
                    
                }


            }
            var message = new System.Text.StringBuilder();
            DriveService service = new DriveService(new BaseClientService.Initializer()
            {
                HttpClientInitializer = credential,
                ApplicationName = "AlreLor File Sharing",

            });
            // The service is disposed after the loop, including when an upload or permission call
            // throws partway. Files already uploaded stay on Drive in that case, but the message
            // built so far is not returned.
            using (service)
            {
               
                foreach (string filepath in Files)
                {

                    using (var localStream = File.OpenRead(filepath))
                    {



                        var body = new Google.Apis.Drive.v3.Data.File()
                        {
                            Name = Path.GetFileName(filepath),
                            Description = "Uploaded by a AlreLor Software product (www.alrelor.com)"
                        };

                        // The check compares with the exact empty string, so a value made only of
                        // spaces is still sent as a parent ID.
                        if (ParentFolderId != "")
                        {
                            body.Parents = new List<string>();
                            
                            body.Parents.Add(ParentFolderId);
                        }

             

                        // Every file is declared as application/octet-stream, whatever its actual
                        // content.
                        FilesResource.CreateMediaUpload insert = service.Files.Create(body, localStream, "application/octet-stream");
                        // These are the fields read back below: Id for the permission calls, and
                        // Name plus the two links for the message.
                        insert.Fields = "id, name, webViewLink, webContentLink, shared";

                        var upload = await insert.UploadAsync();

                        // UploadAsync reports a failure in the returned progress object rather
                        // than throwing, so this rethrow is what stops the loop on a failed
                        // upload.
                        if (upload.Exception != null) throw upload.Exception;


                        message.Append("FILE '").Append(insert.ResponseBody.Name).AppendLine("' UPLOADED SUCCESSFULLY:");

                        // AppendLine writes the label followed by a line break, and Append puts
                        // the link on the next line. The AppendLine that follows ends the link
                        // line.
                        message.AppendLine("Web View Link: ").Append(insert.ResponseBody.WebViewLink);
                        message.AppendLine();
                        message.AppendLine("Web Download Link: ").Append(insert.ResponseBody.WebContentLink);

                        message.AppendLine();
                        message.AppendLine();

                        // AnyoneCanRead takes priority; when it is set, Readers is ignored.
                        if (AnyoneCanRead)
                        {
                            var newPermission = new Google.Apis.Drive.v3.Data.Permission();
                            newPermission.Type = "anyone";
                            newPermission.Role = "reader";

                            await service.Permissions.Create(newPermission, insert.ResponseBody.Id).ExecuteAsync();
                        }
                        else if (!string.IsNullOrWhiteSpace(Readers))
                        {
                            // Commas and semicolons both separate entries: "one, two;three" gives
                            // three entries, each trimmed before use. An empty entry, such as one
                            // after a trailing comma, still produces a permission request.
                            var splitted = Readers.Split(new char[] { ',', ';' });

                            foreach (var email in splitted)
                            {
                                var newPermission = new Google.Apis.Drive.v3.Data.Permission();

                                newPermission.EmailAddress = email.Trim();
                                newPermission.Type = "user";
                                newPermission.Role = "reader";

                                await service.Permissions.Create(newPermission, insert.ResponseBody.Id).ExecuteAsync();
                            }
                        }




                    }

                }
            }
            return message.ToString();
        }

    }
}
