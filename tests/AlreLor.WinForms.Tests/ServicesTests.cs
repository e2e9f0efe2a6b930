/*
 * Checks what RegisterCommonWinFormsServices makes reachable and how the message boxes it installs
 * behave. The first test needs no UI and only compares the providers seen through GlobalProperties
 * and GlobalAppProperties with the expected instances and types. The second shows info, warning,
 * error and confirm boxes. For each it arranges an answer that records the label texts and presses
 * the button with the wanted DialogResult.
 */
using System.Linq;
using System.Windows.Forms;
using AlreLor.Services.RunningApplication;
using AlreLor.Services.UI;
using AlreLor.WinForms.Services;
using DevExpress.XtraEditors;
using Xunit;

namespace AlreLor.WinForms.Tests
{
    public class ServicesTests
    {
        [Fact]
        public void RegisterCommonWinFormsServices_makes_the_services_reachable()
        {
            // This test runs directly on the test thread, without Ui.Run, because it only
            // registers and looks up services.
            var ctx = new GenericAppContextBase();
            ServiceHelpers.RegisterCommonWinFormsServices(ctx);
            var forms = new ApplicationDxFormsServiceBase(null);
            // The forms service is set separately, so MyAppForms has to return this exact
            // instance.
            ServiceProviders.Instance.SetProvider<IApplicationFormsService>(forms);
            // Both property classes are expected to expose the very context passed to
            // registration.
            Assert.Same(ctx, GlobalProperties.AppContext);
            Assert.Same(ctx, GlobalAppProperties.AppContext);
            Assert.IsType<XtraMessageBoxService>(GlobalProperties.MessageBoxes);
            Assert.IsType<WinCommonFileDialogs>(GlobalProperties.CommonFileDialogs);
            Assert.IsType<DxGlobalImageCollectionService>(GlobalProperties.GlobalImages);
            Assert.NotNull(GlobalAppProperties.Logger);
            Assert.NotNull(GlobalProperties.AppStateService);
            Assert.NotNull(GlobalAppProperties.MarketingHelpers);
            Assert.NotNull(GlobalProperties.ExceptionHandler);
            Assert.NotNull(GlobalProperties.Configuration);
            Assert.Same(forms, GlobalAppProperties.MyAppForms);
        }

        [Fact]
        public void Message_box_kinds_show_their_text_and_confirm_answers()
        {
            Ui.Run(() =>
            {
                ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
                var boxes = GlobalProperties.MessageBoxes;
                var texts = new System.Collections.Generic.List<string>();
                // Records the form's label texts joined by commas, then clicks the first button
                // whose DialogResult matches the wanted answer.
                void Answer(DialogResult r) => Ui.OnDialog<XtraBaseForm>(f =>
                {
                    texts.Add(string.Join(",", f.Controls.OfType<Label>().Select(l => l.Text)));
                    f.Controls.OfType<SimpleButton>().First(b => b.DialogResult == r).PerformClick();
                });
                Answer(DialogResult.OK); boxes.ShowInfo("info text");
                Answer(DialogResult.OK); boxes.ShowWarning("warning text");
                Answer(DialogResult.OK); boxes.ShowError("error text");
                // Yes is expected to make ShowConfirm return true, and No false.
                Answer(DialogResult.Yes); Assert.True(boxes.ShowConfirm("sure?"));
                Answer(DialogResult.No); Assert.False(boxes.ShowConfirm("sure?"));
                // Texts are trimmed before comparing, and they must arrive in the order the boxes
                // were shown.
                Assert.Equal(new[] { "info text", "warning text", "error text", "sure?", "sure?" }, texts.Select(t => t.Trim()));
            });
        }
    }
}
