/*
 * Opens the product registration form with a message-box service that records text and presses OK
 * with some fields filled. Controls are reached by name through reflection. The test checks that a
 * missing name is reported through the form's error provider without a message box. It also checks
 * that an invented license code brings an error box and leaves the product unregistered.
 */
using System.Linq;
using System.Windows.Forms;
using AlreLor.Services.RunningApplication;
using DevExpress.XtraEditors;
using Xunit;

namespace AlreLor.WinForms.Tests
{
    public class RegisterProductTests
    {
        /// <summary>
        /// Looks up an instance member by name, first as a property and then as a field, public or
        /// not; it returns null when neither exists. For example, a designer field such as
        /// txtOrderId finds no property, so the field lookup supplies it.
        /// </summary>
        static T Field<T>(object o, string name) where T : class
        {
            return (T)o.GetType().GetProperty(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)?.GetValue(o)
                ?? (T)o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)?.GetValue(o);
        }

        /// <summary>
        /// Registers the services, then replaces the message-box provider, because the registration
        /// installs its own; the form is shown before the body runs and disposed afterwards.
        /// </summary>
        static void WithForm(System.Action<frmRegisterProduct, RecordingMessageBoxes> body)
        {
            Ui.Run(() =>
            {
                ServiceHelpers.RegisterCommonWinFormsServices(new GenericAppContextBase());
                ServiceProviders.Instance.SetProvider<ILicenseHelpersService>(new LicenseHelpersService());
                var boxes = new RecordingMessageBoxes();
                CommonServiceProviders.MessageBox = boxes;
                using (var frm = new frmRegisterProduct())
                {
                    frm.Show();
                    body(frm, boxes);
                }
            });
        }

        [Fact]
        public void Empty_name_and_company_are_refused_by_validation()
        {
            WithForm((frm, boxes) =>
            {
                // The order id and code are filled but the name is not, so validation has to stop
                // the click.
                Field<TextEdit>(frm, "txtOrderId").Text = "1001";
                frm.txtLicenseCode.Text = "ABC-123-456";
                Field<SimpleButton>(frm, "btnOK").PerformClick();
                var errors = Field<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(frm, "errorProvider");
                // The name box carries an error text, no message box was shown, and the form did
                // not close with OK.
                Assert.NotEqual("", errors.GetError(Field<TextEdit>(frm, "txtName")));
                Assert.Empty(boxes.Shown);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            });
        }

        [Fact]
        public void A_made_up_code_is_refused_and_the_product_stays_unregistered()
        {
            WithForm((frm, boxes) =>
            {
                Field<TextEdit>(frm, "txtOrderId").Text = "1001";
                // With every field filled, validation passes and the license code itself is what
                // gets checked.
                Field<TextEdit>(frm, "txtName").Text = "Jane Doe";
                frm.txtLicenseCode.Text = "ABC-123-456";
                Field<SimpleButton>(frm, "btnOK").PerformClick();
                // The refusal is a message box whose text starts with the expected error.
                Assert.Contains(boxes.Shown, m => m.StartsWith("Error. Please enter valid license code"));
                // The failed attempt must leave the license state unregistered.
                Assert.False(GlobalProperties.AppContext.Extensions.License.IsRegisteredProduct);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            });
        }
    }
}
