// Plain stand-in for the vendor's image-layout and location enums and its SVG image type, as the dashboard
// designer form's ribbon galleries and resources use them (a resource that is absent reads as null).
namespace DevExpress.Utils
{
    public enum Locations { Default, Top, Bottom, Left, Right }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, Squeeze, MiddleCenter, TopLeft }
}

namespace DevExpress.Utils.Svg
{
    public partial class SvgImage { }
}

