/*
 * Sends Files as attachments of one email through the system's default MAPI client, taking the
 * subject, body and extra recipients from AdvancedOptions. The MAPI call runs synchronously before
 * SendFilesAsync returns. The task it returns only carries a fixed notice, because whether the
 * message is actually sent depends on the user and the mail client.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using System;
using System.Threading.Tasks;

namespace AlreLor.Shared.FileSender
{
    class MapiSender : FileSenderService
    {
        /// <summary>
        /// Handed to MAPI along with the files; it stays IntPtr.Zero unless the caller sets it.
        /// </summary>
        public IntPtr windowHandle = IntPtr.Zero;
        public MapiSender()
        {
            ServiceName = "Email (using MAPI Client)";
        }

        #region Custom Members

        [System.ComponentModel.Description("Advanced Email Options.")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public EmailOptions AdvancedOptions { get; set; } = new EmailOptions();
        #endregion

        #region Protected Members

        protected void SendViaMAPI(string[] files, EmailOptions options, IntPtr windowHandle)
        {
            // A null or empty body is replaced by a single space.
            new MAPI(windowHandle, files, GetFinalSubject(options), string.IsNullOrEmpty(options.Body) ? " " : options.Body, options.AdditionalRecipients);
        }
        protected string GetFinalSubject(EmailOptions options)
        {
            string res = string.Empty;
            try
            {
                // Without a subject, the subject becomes "From " followed by the user name from
                // the DevExpress printing system. Any exception while reading that name leaves the
                // subject empty.
                res = string.IsNullOrEmpty(options.Subject) ? "From " + PrintingSystemBase.UserName : options.Subject;
            }
            catch
            {
            }
            return res;
        }
        #endregion
        public override Task<string> SendFilesAsync()
        {
            SendViaMAPI(Files.ToArray(), AdvancedOptions, windowHandle);

            // The task is created cold and started here. It only produces the notice text; the
            // mail has already been handed to MAPI.
            Task<string> task = new Task<string>(() =>
             {
                return "Your email was sent with attached files using your default Messaging API (MAPI) client.\r\nNOTE: the message might not be sent if you clicked Cancel or you have any troubles with your email client settings";
             }
             );
            task.Start();

            return task;

        }
    }
}
