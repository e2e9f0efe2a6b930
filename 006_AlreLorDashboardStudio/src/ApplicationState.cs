namespace AlreLor.DashboardStudio
{
    /// <summary>
    /// What the program remembers between runs; saved at exit (MyAppSettings.SaveApplicationState).
    /// </summary>
    public class ApplicationState
    {
        /// <summary>
        /// The last dashboard file opened or saved.
        /// </summary>
        public string LastFileName { get; set; } = "";
    }
}
