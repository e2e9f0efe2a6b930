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
            var ctx = new GenericAppContextBase();
            ServiceHelpers.RegisterCommonWinFormsServices(ctx);
            Assert.Same(ctx, GlobalProperties.AppContext);
            Assert.Same(ctx, GlobalAppProperties.AppContext);
            Assert.IsType<XtraMessageBoxService>(GlobalProperties.MessageBoxes);
            Assert.IsType<WinCommonFileDialogs>(GlobalProperties.CommonFileDialogs);
            Assert.IsType<DxGlobalImageCollectionService>(GlobalAppProperties.GlobalImages);
            Assert.NotNull(GlobalAppProperties.Logger);
            Assert.NotNull(GlobalAppProperties.AppStateService);
            Assert.NotNull(GlobalAppProperties.MarketingHelpers);
            Assert.NotNull(GlobalAppProperties.ExceptionHandler);
            Assert.NotNull(GlobalAppProperties.Configuration);
            Assert.Null(GlobalAppProperties.MyAppForms);
        }

        [Theory]
        [InlineData(MessageBoxButtonsEx.YesNo, DialogResult.No, DialogResultEx.No)]
        [InlineData(MessageBoxButtonsEx.OKCancel, DialogResult.OK, DialogResultEx.OK)]
        public void XtraMessageBoxService_returns_the_button_chosen(MessageBoxButtonsEx buttons, DialogResult click, DialogResultEx expected)
        {
            Ui.Run(() =>
            {
                ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
                string seen = null;
                Ui.OnDialog<XtraBaseForm>(f =>
                {
                    seen = f.Text + "|" + string.Join(",", f.Controls.OfType<Label>().Select(l => l.Text));
                    f.Controls.OfType<SimpleButton>().First(b => b.DialogResult == click).PerformClick();
                });
                var result = new XtraMessageBoxService().Show("Overwrite <b>file</b>?", "Confirm", buttons, MessageBoxIconEx.Question);
                Assert.Equal(expected, result);
                Assert.Equal("Confirm|Overwrite file?", seen);
            });
        }

        [Fact]
        public void Message_box_kinds_show_their_text_and_confirm_answers()
        {
            Ui.Run(() =>
            {
                ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
                var boxes = GlobalProperties.MessageBoxes;
                var texts = new System.Collections.Generic.List<string>();
                void Answer(DialogResult r) => Ui.OnDialog<XtraBaseForm>(f =>
                {
                    texts.Add(string.Join(",", f.Controls.OfType<Label>().Select(l => l.Text)));
                    f.Controls.OfType<SimpleButton>().First(b => b.DialogResult == r).PerformClick();
                });
                Answer(DialogResult.OK); boxes.ShowInfo("info text");
                Answer(DialogResult.OK); boxes.ShowWarning("warning text");
                Answer(DialogResult.OK); boxes.ShowError("error text");
                Answer(DialogResult.Yes); Assert.True(boxes.ShowConfirm("sure?"));
                Answer(DialogResult.No); Assert.False(boxes.ShowConfirm("sure?"));
                Assert.Equal(new[] { "info text", "warning text", "error text", "sure?", "sure?" }, texts.Select(t => t.Trim()));
            });
        }
    }
}
