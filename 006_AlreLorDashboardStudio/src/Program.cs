using System;

namespace AlreLor.DashboardStudio
{
    /// <summary>
    /// Entry point: a method can't be named Main inside the class Main, so the program starts here.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            global::AlreLor.DashboardStudio.Main.RunApplication(args);
        }
    }
}
