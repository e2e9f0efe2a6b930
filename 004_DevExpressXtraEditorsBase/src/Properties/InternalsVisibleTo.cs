using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AlreLor.WinForms")]
[assembly: InternalsVisibleTo("DevExpress.Dialogs.Tests")]
