// Plain stand-in for the vendor printing system's e-mail options: subject, body and extra recipients.
namespace DevExpress.XtraPrinting
{
    public partial class EmailOptions
    {
        public EmailOptions()
        {
            AdditionalRecipients = new DevExpress.XtraPrinting.Native.RecipientCollection();
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        public DevExpress.XtraPrinting.Native.RecipientCollection AdditionalRecipients { get; private set; }
    }
}
