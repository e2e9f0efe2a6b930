/*
 * Tests the output window control while it is hosted in a visible form. Text is appended in each
 * style, then the test reads the plain text, checks the CSS classes in the HTML view, and saves as
 * text, HTML and RTF. A registered IReportFileSaved receives one report per saved file. A second
 * test checks that a logger made by the window writes its messages into it with the same styling.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlreLor.Services;
using AlreLor.Services.Logging;
using AlreLor.Services.RunningApplication;
using Xunit;

namespace AlreLor.WinForms.Tests
{
    public class OutputWindowTests
    {
        /// <summary>
        /// Collects every file name passed to ReportFileSaved; once registered as the provider, it
        /// lets the test count how many saves were reported.
        /// </summary>
        class SavedFiles : IReportFileSaved
        {
            public readonly System.Collections.Generic.List<string> Files = new System.Collections.Generic.List<string>();
            public void ReportFileSaved(string fileName) { Files.Add(fileName); }
        }

        /// <summary>
        /// Registers the services, including the license helper, hosts a docked output window in a
        /// new form, and runs the body while the form is open; the using block disposes the form
        /// and the window afterwards.
        /// </summary>
        static void WithOutputWindow(Action<ucOutputWindow> body)
        {
            Ui.Run(() =>
            {
                ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
                ServiceProviders.Instance.SetProvider<ILicenseHelpersService>(new LicenseHelpersService());
                using (var form = new Form())
                {
                    var output = new ucOutputWindow { Dock = DockStyle.Fill };
                    form.Controls.Add(output);
                    // Showing the form creates the window handles before any text is appended.
                    form.Show();
                    body(output);
                }
            });
        }

        [Fact]
        public void Appended_lines_get_their_styles_and_save_as_text_html_and_rtf()
        {
            WithOutputWindow(output =>
            {
                var saved = new SavedFiles();
                ServiceProviders.Instance.SetProvider<IReportFileSaved>(saved);
                output.AppendHighlightLine("highlight one");
                output.AppendErrorLine("error two");
                output.AppendWarningLine("warning three");
                output.AppendDebugLine("debug four");
                output.AppendInformationLine("info five");
                output.AppendHtmlLine("<b>html <a href='menu:x'>six</a></b>");
                // The window's current text is the assertion message, so a failure shows what
                // actually arrived.
                Assert.True(Ui.WaitFor(() => output.Text.Contains("six")), output.Text);

                // The expected lines have no carriage returns, so Text is taken to separate lines
                // with a bare newline; empty pieces, such as the one after the last newline, are
                // dropped.
                var lines = output.Text.Split('\n').Where(l => l.Length > 0).ToArray();
                // The HTML line shows up as its text only, "html six", without tags.
                Assert.Equal(new[] { "highlight one", "error two", "warning three", "debug four", "info five", "html six" }, lines);
                var html = output.HtmlText;
                // Error lines carry the Critical class and highlight lines the Highlight class.
                Assert.Contains("class=\"Critical\"", html);
                Assert.Contains("class=\"Highlight\"", html);
                // The link keeps its target, rewritten with double quotes although it was appended
                // with single ones.
                Assert.Contains("<a href=\"menu:x\">six</a>", html);

                var dir = Path.Combine(Path.GetTempPath(), "wf-out-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                // The file extension picks the format, and each save is expected to report one
                // file, three in all.
                foreach (var ext in new[] { ".txt", ".html", ".rtf" }) output.SaveAs(Path.Combine(dir, "out" + ext));
                // The text file is expected to end lines with CRLF, unlike the window's Text.
                Assert.Contains("warning three\r\n", File.ReadAllText(Path.Combine(dir, "out.txt")));
                Assert.Contains("debug four", File.ReadAllText(Path.Combine(dir, "out.html")));
                var rtf = File.ReadAllText(Path.Combine(dir, "out.rtf"));
                // An RTF document begins with the {\rtf1 header.
                Assert.StartsWith("{\\rtf1", rtf);
                Assert.Contains("error two", rtf);
                Assert.Equal(3, saved.Files.Count);
            });
        }

        [Fact]
        public void Output_window_logger_writes_through_the_window()
        {
            WithOutputWindow(output =>
            {
                // The logger is made by this window, so Error and Info output has to appear in the
                // same control.
                var logger = output.CreateLoggerService();
                logger.Error("disk full");
                logger.Info("started");
                Assert.True(Ui.WaitFor(() => output.Text.Contains("started")), output.Text);
                Assert.Contains("disk full", output.Text);
                // Logger errors get the same Critical class as AppendErrorLine.
                Assert.Contains("class=\"Critical\"", output.HtmlText);
            });
        }
    }
}
