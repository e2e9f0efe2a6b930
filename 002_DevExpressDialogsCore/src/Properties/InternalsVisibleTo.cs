using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DevExpress.XtraEditors.Base")]
[assembly: InternalsVisibleTo("AlreLor.WinForms")]
[assembly: InternalsVisibleTo("DevExpress.Dialogs.Tests")]
[assembly: InternalsVisibleTo("DialogsExample")]
