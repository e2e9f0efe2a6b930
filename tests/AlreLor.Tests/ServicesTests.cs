/*
 * Tests shared services, most inside a TestServices scope that provides a folder and a
 * configuration service. They cover configuration files, the licence check, first-run and
 * registration dates, persistent state, the log4net logger and the SQL time service. Values are
 * mostly checked by reading them back through a fresh instance, which shows that they came from
 * storage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AlreLor.Services.RunningApplication;
using Xunit;

namespace AlreLor.Tests
{
    public class ServicesTests
    {
        [Fact]
        public void Configuration_PlainAndEncryptedValues_ReadBackAfterReload()
        {
            using (var s = new TestServices())
            {
                s.Configuration.SetConfig("Plain", "first value");
                s.Configuration.SetConfig("Secret", "hidden value", true);

                // A second instance over the same file proves the values were written to disk, not
                // just held in memory.
                var reloaded = new ConfigurationManagerService("Test", Path.Combine(s.Folder, "Test.config"));
                Assert.Equal("first value", reloaded.GetConfig("Plain"));
                Assert.Equal("hidden value", reloaded.GetConfig("Secret"));
                Assert.Equal("default", reloaded.GetConfig("Missing", "default"));
                string file = File.ReadAllText(Path.Combine(s.Folder, "Test.config"));
                // The encrypted value is stored under its key with "_enc" added, and its plain
                // text does not appear in the file.
                Assert.Contains("Secret_enc", file);
                Assert.DoesNotContain("hidden value", file);
            }
        }

        [Fact]
        public void Configuration_UnreadableFile_IsStartedAfresh()
        {
            using (var s = new TestServices())
            {
                string path = Path.Combine(s.Folder, "Broken.config");
                File.WriteAllText(path, "not xml");
                // A file that is not XML must not stop the service. Reads give the default, and
                // the next write produces a file a new instance can read.
                var config = new ConfigurationManagerService("Broken", path);
                Assert.Equal("default", config.GetConfig("Key", "default"));
                config.SetConfig("Key", "v");
                Assert.Equal("v", new ConfigurationManagerService("Broken", path).GetConfig("Key"));
            }
        }

        [Fact]
        public void Licence_StaysInForce()
        {
            using (var s = new TestServices())
            {
                var license = new LicenseHelpersService();
                Assert.False(license.IsRegisteredProduct);
                Assert.Equal("Free Trial", license.EditionName);

                // A malformed code is refused with an Exception whose message starts with "Invalid
                // registration code".
                var ex = Assert.Throws<Exception>(() => license.RegisterApplication("ORDER1", "not a code", "User", "Company"));
                Assert.StartsWith("Invalid registration code", ex.Message);

                // A well-formed code that no licence list holds: refused (or its check fails), nothing is stored.
                try { license.RegisterApplication("ORDER1", "SSA00-123-456", "User", "Company"); }
                catch (Exception) { }
                // Whether the call above threw or not, a fresh service must not be registered and
                // no RRLKH value may be stored.
                Assert.False(new LicenseHelpersService().IsRegisteredProduct);
                Assert.Null(s.Configuration.GetConfig("RRLKH"));
            }
        }

        [Fact]
        public void DatesFirstRun_RecordsTheFirstRunOnce()
        {
            using (var s = new TestServices())
            {
                // The first read stores DFR_0. A second instance must return that same moment,
                // formatted the same, taken within the last minute.
                _ = new DatesFirstRunDefault().DateFirstRunLastMajorVersion;
                string stored = (string)s.Configuration.GetConfig("DFR_0");
                DateTime first = new DatesFirstRunDefault().DateFirstRunLastMajorVersion;
                Assert.Equal(stored, first.ToString("yyyy-MM-dd HH:mm:ss"));
                Assert.True((DateTime.Now - first).TotalMinutes < 1);
            }
        }

        [Fact]
        public void RegistrationDate_DoesNotTouchTheTrialStart()
        {
            using (var s = new TestServices())
            {
                // DFR is stored encrypted. Reading RegistrationDate must leave it unchanged, and
                // the RD value it writes must match a later read of RegistrationDate.
                s.Configuration.SetConfig("DFR", "2020-01-02 03:04:05", true);
                _ = new LicenseHelpersService().RegistrationDate;
                Assert.Equal("2020-01-02 03:04:05", s.Configuration.GetConfig("DFR"));
                Assert.Equal(new LicenseHelpersService().RegistrationDate.ToString("yyyy-MM-dd HH:mm:ss"), (string)s.Configuration.GetConfig("RD"));
            }
        }

        public class StateValue
        {
            /// <summary>
            /// The '&lt;', '&gt;' and '&amp;' in this text and the array check that such values
            /// survive the round trip through the state file.
            /// </summary>
            public string Text { get; set; }
            public int Number { get; set; }
            public string[] Items { get; set; }
        }

        // The constructor names a file after the entry assembly, which a test host lacks: the test gives the path instead.
        private static SimpleApplicationPersistentState NewState(string path)
        {
            // GetUninitializedObject skips the constructor and any field initializers, so
            // AppStatePath is the only field set.
            var state = (SimpleApplicationPersistentState)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(SimpleApplicationPersistentState));
            state.AppStatePath = path;
            return state;
        }

        [Fact]
        public void PersistentState_RoundTripsThroughItsFile()
        {
            using (var s = new TestServices())
            {
                string path = Path.Combine(s.Folder, "app.persistentstate");
                var state = NewState(path);
                state.SetState("window", new StateValue { Text = "a <b> & c", Number = 42, Items = new[] { "x", "y" } });
                state.SaveApplicationState();
                // "42" must not appear in the file, so the stored state is not plain text.
                Assert.DoesNotContain("42", File.ReadAllText(path));

                var read = NewState(path).GetState<StateValue>("window");
                Assert.Equal("a <b> & c", read.Text);
                Assert.Equal(42, read.Number);
                Assert.Equal(new[] { "x", "y" }, read.Items);
            }
        }

        [Fact]
        public void Logger_PlainMessageIsInfo_AndOneWithAnExceptionIsAnError()
        {
            var memory = new log4net.Appender.MemoryAppender();
            // The memory appender collects each logged event, so their levels can be compared in
            // order.
            log4net.Config.BasicConfigurator.Configure(memory);
            var logger = new AlreLor.Services.Logging.Log4NetLogger("tests");
            logger.Write("plain");
            logger.Write("failed", new InvalidOperationException("boom"));
            // A message alone is logged as Info. A message with an exception is logged as Error.
            Assert.Equal(new[] { log4net.Core.Level.Info, log4net.Core.Level.Error }, Array.ConvertAll(memory.GetEvents(), e => e.Level));
        }

        [Fact]
        public void SqlDateTime_RetriesTheOpenAfterAFailedOne()
        {
            // Port 1 on the loopback address with a 2 s timeout makes each open fail quickly.
            var service = new AlreLor.Services.SqlDateTimeService { ConnectionString = "Data Source=127.0.0.1,1;Connect Timeout=2" };
            var first = Record.Exception(() => service.GetTime());
            var second = Record.Exception(() => service.GetTime());
            // The second call must fail the same way as the first. This shows it tries to open the
            // connection again.
            Assert.IsType(first.GetType(), second);
        }
    }
}
