/*
 * Builds a shared test fixture that points the program's static service providers at test objects:
 * a configuration file in a fresh temporary folder, a message-box class that answers OK, an
 * exception handler with its warning dialog switched off, an app context and a license helper.
 * Because the constructor overwrites static providers, the assembly attribute above turns off
 * parallel test runs so one test's registrations cannot replace another's mid-run. Dispose deletes
 * the folder.
 */
using System;
using System.IO;
using AlreLor;
using AlreLor.Services.RunningApplication;
using AlreLor.Services.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlreLor.Tests
{
    // Registers the program's services over a configuration file in a temporary folder (never the user's).
    public sealed class TestServices : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each fixture instance gets its
        /// own folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "AlreLorTests_" + Guid.NewGuid().ToString("N"));
        public readonly Boxes MessageBoxes = new Boxes();
        public readonly ConfigurationManagerService Configuration;

        public TestServices()
        {
            // The folder must exist before the configuration service is given a file path inside
            // it.
            Directory.CreateDirectory(Folder);
            Configuration = new ConfigurationManagerService("Test", Path.Combine(Folder, "Test.config"));
            // These are static assignments, so each new fixture replaces whatever an earlier test
            // registered.
            CommonServiceProviders.Configuration = Configuration;
            CommonServiceProviders.MessageBox = MessageBoxes;
            CommonServiceProviders.ExceptionHandler = new ExceptionHandlersWithMsgBoxes();
            ExceptionHandlersWithMsgBoxes.DisableWaringDialogBox = true;
            CommonServiceProviders.AppContext = new GenericAppContextBase();
            ServiceProviders.Instance.SetProvider<ILicenseHelpersService>(new LicenseHelpersService());
        }

        public void Dispose()
        {
            // The recursive delete also removes the configuration file written inside the folder.
            Directory.Delete(Folder, true);
        }

        // Answers every box with OK and remembers the last message.
        public class Boxes : MessageBoxesBase
        {
            /// <summary>
            /// Null until the first box is shown, and overwritten by each later one.
            /// </summary>
            public string LastMessage;

            public override DialogResultEx Show(string Message, string Caption, MessageBoxButtonsEx Buttons, MessageBoxIconEx Icon)
            {
                LastMessage = Message;
                return DialogResultEx.OK;
            }
        }
    }
}
