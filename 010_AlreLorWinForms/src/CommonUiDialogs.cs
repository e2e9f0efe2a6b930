using System;
using System.IO;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using System.Linq;

namespace AlreLor.WinForms
{
    public class CommonUiDialogs
    {
        /// <summary>
        /// This function creates a Form which displays and handles file exports through a wizard.
        /// </summary>
        /// <param name="filesExportDelegates">
        /// A list of delegates. Each delegate must export the file in ChunkSize to the specified file path.
        /// </param>
        /// <param name="bDeleteFilesAfterShareing">
        /// Set this to true to delete the file after sharing. Default = false
        /// </param>
        /// <remarks>
        /// The export delegate function is preferred if you plan on exporting files not on disk. 
        /// Otherwise, consider using the overload for files on disk.
        /// </remarks>
        public static System.Windows.Forms.DialogResult ShowFileSharingWizard(System.Collections.Generic.List<frmFileSharingWizard.FileExportDelegate> filesExportDelegates, bool bDeleteFilesAfterShareing = false)
        {
            try
            {
                using (var dlg = new frmFileSharingWizard { Files = filesExportDelegates })
                    return HelpersUI.ShowDialog(dlg);
            }
            finally
            {
                if (bDeleteFilesAfterShareing)
                {
                    foreach (var file in filesExportDelegates)
                    {
                        try
                        {
                            if (File.Exists(file.FilePath))
                            {
                                File.Delete(file.FilePath);
                            }
                        }
                        catch (Exception ex)
                        {
                            if (System.Diagnostics.Debugger.IsAttached)
                            {
                                throw new Exception("Error while deleting shared files", ex);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function creates a Form which displays and handles file exports through a wizard.
        /// </summary>
        /// <param name="files">
        /// A list of string file paths to be exported
        /// </param>
        /// <param name="bDeleteFilesAfterShareing">
        /// Set this to true to delete the file after sharing. Default = false
        /// </param>
        public static System.Windows.Forms.DialogResult ShowFileSharingWizard(string[] files, bool bDeleteFilesAfterShareing = false)
        {
            var filesExportDelegates = new List<frmFileSharingWizard.FileExportDelegate>();
            foreach (var file in files)
            {
                filesExportDelegates.Add(new frmFileSharingWizard.FileExportDelegate { FilePath = file, ExportDelegate = (string f) => { } });
            }
            return ShowFileSharingWizard(filesExportDelegates, bDeleteFilesAfterShareing);
        }

        /// <summary>
        /// This function creates a Form which displays and handles file exports through a wizard.
        /// </summary>
        /// <param name="file">
        /// A string file path of the file to be exported
        /// </param>
        /// <param name="bDeleteFilesAfterShareing">
        /// Set this to true to delete the file after sharing. Default = false
        /// </param>
        public static System.Windows.Forms.DialogResult ShowFileSharingWizard(string file, bool bDeleteFilesAfterShareing = false)
        {
            return ShowFileSharingWizard(new string[] { file }, bDeleteFilesAfterShareing);
        }
        
        public static void ShowEmailClient(string[] files, string subject, string body, string[] toEmails, string[] ccEmails, string[] bccEmails, bool bDeleteFilesAfterShareing = false)
        {
            var recipients = new RecipientCollection();
            if (toEmails != null)
            {
                foreach (var toEmail in toEmails)
                {
                    recipients.Add(new Recipient { Address = toEmail, FieldType = RecipientFieldType.TO });
                }
            }
            if (ccEmails != null)
            {
                foreach (var ccEmail in ccEmails)
                {
                    recipients.Add(new Recipient { Address = ccEmail, FieldType = RecipientFieldType.CC });
                }
            }
            if (bccEmails != null)
            {
                foreach (var bccEmail in bccEmails)
                {
                    recipients.Add(new Recipient { Address = bccEmail, FieldType = RecipientFieldType.BCC });
                }
            }

            try
            {
                new MAPI(IntPtr.Zero, files, String.IsNullOrEmpty(subject) ? "From " + DevExpress.XtraPrinting.PrintingSystemBase.UserName : subject, string.IsNullOrEmpty(body) ? " " : body, recipients);
            }
            finally
            {
                if (bDeleteFilesAfterShareing)
                {
                    foreach (string file in files)
                    {
                        try
                        {
                            if (File.Exists(file))
                            {
                                File.Delete(file);
                            }
                        }
                        catch (Exception ex)
                        {
                            if (System.Diagnostics.Debugger.IsAttached)
                            {
                                throw new Exception("Error while deleting shared files", ex);
                            }
                        }
                    }
                }
            }
        }

        private static string EmailSignature
        {
            get
            {
                return "Note: I am using a cool software tool called " + GlobalProperties.AppContext.ApplicationName + " to create this document! For more info go to https://www.toolmaker.example";
            }
        }

        public static void ShowEmailClient(string[] files, string subject, string body, bool bDeleteFilesAfterShareing = false)
        {
            ShowEmailClient(files, subject, body, null, null, null, bDeleteFilesAfterShareing);
        }

        public static void ShowEmailClient(string file, string subject, string body, bool bDeleteFilesAfterShareing = false)
        {
            ShowEmailClient(new string[] { file }, subject, body + "\r\n\r\n" + EmailSignature, bDeleteFilesAfterShareing);
        }

        public static void ShowEmailClient(string file, bool bDeleteFilesAfterShareing = false)
        {
            ShowEmailClient(new string[] { file }, "Sending: " + System.IO.Path.GetFileName(file), "Please view the attachment. I'm sending you a copy of " + System.IO.Path.GetFileName(file) + "\r\n\r\n" + EmailSignature, null, null, null, bDeleteFilesAfterShareing);
        }

        public static void ShowEmailClient(string[] files, bool bDeleteFilesAfterShareing = false)
        {
            var fileNames = string.Join(", ", files.Select(f => System.IO.Path.GetFileName(f)));
            ShowEmailClient(files, "Sending files: " + fileNames, "Please view attachments. I'm sending you a copy of: " + fileNames + "\r\n\r\n" + EmailSignature, null, null, null, bDeleteFilesAfterShareing);
        }

        public static void ShowInWinExplorer(string filePath)
        {
            System.Diagnostics.Process.Start("explorer.exe", string.Format("/select, \"{0}\"", filePath));
        }
    }
}
