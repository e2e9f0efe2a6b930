/*
 * Application context: version values and names are read-only, while debug mode, documents folder,
 * command line and extensions are settable.
 */
namespace AlreLor.Services.RunningApplication
{

    public interface IAppContext
    {

        int ApplicationVersionMajor { get; }

        int ApplicationVersionMinor { get; }

        int ApplicationVersionPatch { get; }

        string ApplicationNameAndVersion { get; }

        bool DebugMode { get; set; }

        string ApplicationVersion { get; }

        string ApplicationVersionShort { get; }

        string ApplicationName { get; }

        string ApplicationCodeName { get; }

        string UserDocsFolder { get; set; }

        /// <summary>
        /// global:: is needed because, inside this namespace, RunningApplication would resolve to
        /// AlreLor.Services.RunningApplication instead.
        /// </summary>
        global::AlreLor.RunningApplication.CommandLineArguments CommandLine { get; set; }

        IAppContextEx Extensions { get; set; }

    }

}
