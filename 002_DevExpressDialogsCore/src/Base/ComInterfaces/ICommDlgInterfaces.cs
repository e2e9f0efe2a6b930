/*
 * Interop declarations used by the dialog's shell and COM calls. The two option enums hold
 * single-bit values, so members combine with bitwise OR; for example, EBO_SHOWFRAMES |
 * EBO_NOBORDER = 0x42. The structs mirror unmanaged layouts, so field order and types must not
 * change.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    enum EXPLORER_BROWSER_FILL_FLAGS {
        EBF_NONE = 0x00000000,
        EBF_SELECTFROMDATAOBJECT = 0x00000100,
        EBF_NODROPTARGET = 0x00000200
    }

    enum EXPLORER_BROWSER_OPTIONS {
        EBO_NONE = 0x0,
        EBO_NAVIGATEONCE = 0x1,
        EBO_SHOWFRAMES = 0x2,
        EBO_ALWAYSNAVIGATE = 0x4,
        EBO_NOTRAVELLOG = 0x8,
        EBO_NOWRAPPERWINDOW = 0x10,
        EBO_HTMLSHAREPOINTVIEW = 0x20,
        EBO_NOBORDER = 0x40,
        EBO_NOPERSISTVIEWSTATE = 0x80
    }

    /// <summary>
    /// Callback that takes the property sheet page by ref; it returns true to continue.
    /// </summary>
    delegate bool FNSVADDPROPSHEETPAGE( ref PSP sheetPage, IntPtr lParam );

    /// <summary>
    /// Toolbar button record; dwData and iString are pointer-sized, so the struct size differs
    /// between 32- and 64-bit processes.
    /// </summary>
    struct BUTTONSB {
        public int iBitmap;
        public int idCommand;
        public byte fsState;
        public byte fsStyle;
        public UIntPtr dwData;
        public IntPtr iString;
    }

    struct EXCEPINFO {
        public UInt16 wCode;
        public UInt16 wReserved;
        /// <summary>
        /// The BSTR fields are converted by the marshaler to and from managed strings.
        /// </summary>
        [MarshalAs( UnmanagedType.BStr )]
        public string bstrSource;
        [MarshalAs( UnmanagedType.BStr )]
        public string bstrDescription;
        [MarshalAs( UnmanagedType.BStr )]
        public string bstrHelpFile;
        public UInt32 dwHelpContext;
        public IntPtr pvReserved;
        public IntPtr pfnDeferredFillIn;
        public UInt32 scode;
    }
}
