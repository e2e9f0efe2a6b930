using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AlreLor.WinForms")]
