/*
 * Declares read-only first-run dates and flags at three levels: overall, last major version and
 * latest version.
 */
using System;

namespace AlreLor.Services.RunningApplication
{
    public interface IDatesFirstRun
    {
        DateTime DateFirstRun { get; }
        DateTime DateFirstRunLastMajorVersion { get; }
        DateTime DateFirstRunLastVersion { get; }
        bool IsFirstRun { get; }
        bool IsFirstRunLatestVersion { get; }
        bool IsFirstRunMajorVersion { get; }
    }
}
