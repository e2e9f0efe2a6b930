using System.Runtime.CompilerServices;

// The tests drive the program's own start (Main) and main window.
[assembly: InternalsVisibleTo("AlreLor.DashboardStudio.Tests")]
[assembly: InternalsVisibleTo("AlreLor.DashboardStudio.Dashboards.Tests")]
