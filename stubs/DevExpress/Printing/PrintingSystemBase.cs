// Plain stand-in for the vendor printing system's base class: the static user name that e-mail subjects use.
namespace DevExpress.XtraPrinting
{
    public partial class PrintingSystemBase
    {
        public static string UserName
        {
            get { return System.Environment.UserName; }
        }
    }
}
