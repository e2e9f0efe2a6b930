// Plain stand-in for the vendor suite's SVG palette (DevExpress.Utils.Design.ISvgPaletteProvider,
// DevExpress.Utils.Svg.SvgPaletteHelper): a palette keeps a colour on a light skin and lightens it on a
// dark one, so coloured text stays readable.
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils.Design
{
    public partial interface ISvgPaletteProvider
    {
        Color GetColor(Color color);
    }
}

namespace DevExpress.Utils.Svg
{
    public partial class SvgPalette : DevExpress.Utils.Design.ISvgPaletteProvider
    {
        public SvgPalette(bool dark) { IsDark = dark; }
        public bool IsDark { get; }
        public Color GetColor(Color color)
        {
            if (!IsDark) return color;
            return Color.FromArgb(color.A, (color.R + 255) / 2, (color.G + 255) / 2, (color.B + 255) / 2);
        }
    }

    public static partial class SvgPaletteHelper
    {
        /// <summary>The palette of the look and feel's skin: dark when its window colour is dark.</summary>
        public static DevExpress.Utils.Design.ISvgPaletteProvider GetSvgPalette(UserLookAndFeel lookAndFeel, ObjectState state)
        {
            var window = DevExpress.Skins.CommonSkins.GetSkin(lookAndFeel.ActiveLookAndFeel).Colors.GetColor(DevExpress.Skins.CommonColors.Window);
            return new SvgPalette((0.299 * window.R + 0.587 * window.G + 0.114 * window.B) / 255 <= 0.5);
        }
    }
}
