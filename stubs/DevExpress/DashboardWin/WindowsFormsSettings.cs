// Plain stand-in for the vendor suite's application-wide settings (DevExpress.XtraEditors.WindowsFormsSettings)
// and its bonus-skin registration: the values are kept for the suite's stand-ins to read; Windows Forms itself
// draws, so DPI awareness and DirectX painting have nothing to switch here.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ColumnFilterPopupMode { Default, Classic, Excel }
    public enum ScrollUIMode { Default, Desktop, Touch, Fluent }

    public partial class WindowsFormsSettings
    {
        public static DefaultBoolean AllowAutoScale { get; set; } = DefaultBoolean.Default;
        public static DefaultBoolean AllowDefaultSvgImages { get; set; } = DefaultBoolean.Default;
        public static bool AllowDpiScale { get; set; }
        public static ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
        public static bool DefaultAllowHtmlDraw { get; set; }
        public static DevExpress.XtraEditors.Controls.PopupMenuStyle PopupMenuStyle { get; set; }
        public static ScrollUIMode ScrollUIMode { get; set; }
        public static DevExpress.LookAndFeel.TouchUIMode TouchUIMode { get; set; }
        public static DefaultBoolean UseAdvancedFilterEditorControl { get; set; } = DefaultBoolean.Default;
        public static bool IsDPIAware { get; private set; }
        public static bool IsDirectXPaintForced { get; private set; }

        public static void SetDPIAware() { IsDPIAware = true; }
        public static void ForceDirectXPaint() { IsDirectXPaintForced = true; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum PopupMenuStyle { Default, Classic, RadialMenu }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the bonus (holiday) skins' names with the skin manager stand-in.</summary>
    public static partial class BonusSkins
    {
        static readonly string[] names = { "Xmas 2008 Blue", "Pumpkin", "Valentine", "Summer 2008", "Springtime" };
        public static void Register()
        {
            foreach (var name in names) DevExpress.Skins.SkinManager.Default.RegisterSkin(name);
        }
    }
}
