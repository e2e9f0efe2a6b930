// Plain stand-in for the vendor suite's splash screen form (DevExpress.XtraSplashScreen): the message box
// service only tests whether the active form is one.
namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreen : DevExpress.XtraEditors.XtraForm { }
}
