// Plain stand-in for the vendor's MAPI mail sender: Windows' Simple MAPI (MAPI32) mail client is a host
// program that can't be had here, so sending throws PlatformNotSupportedException.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraPrinting.Native
{
    public enum RecipientFieldType
    {
        TO,
        CC,
        BCC
    }

    public partial class Recipient
    {
        public string Address { get; set; }

        public RecipientFieldType FieldType { get; set; }
    }

    public partial class RecipientCollection : Collection<Recipient>
    {
    }

    public partial class MAPI
    {
        // Opens the default mail client with a new message holding the files as attachments.
        public MAPI(IntPtr windowHandle, string[] files, string subject, string body, RecipientCollection recipients)
        {
            throw new PlatformNotSupportedException("E-mail through MAPI needs the Windows Simple MAPI client (MAPI32.DLL).");
        }
    }
}
