/*
 * Exposes read-only application name, code name and version values in numeric and string forms,
 * along with settable slogans, command-line arguments and trial period, as one shared context.
 */
using AlreLor.ApplicationBuildingBlocks.Application;
namespace AlreLor.ApplicationBuildingBlocks.Services.Application
{
		    public interface IAppContext
    {
    			int ApplicationVersionMajor { get; }
			    int ApplicationVersionMinor { get; }
			    int ApplicationVersionPatch { get; }
			    string ApplicationNameAndVersion { get; }
			    string ApplicationVersion { get; }
			    string ApplicationVersionShort { get; }
			    string ApplicationName { get; }
			    string ApplicationCodeName { get; }
			    string[] Slogans { get; set; }
			    CommandLineArguments CommandLine { get; set; }
			    int TrialPeriod { get; set; }
    }
}
