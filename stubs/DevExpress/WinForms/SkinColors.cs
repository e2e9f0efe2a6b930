// Plain stand-in for the vendor skin's colour conversion (DevExpress.Skins.Skin.ConvertColorByBaseColor):
// a colour stays on a light skin and is lightened on a dark one.
using System.Drawing;

namespace DevExpress.Skins
{
    public partial class Skin
    {
        public Color ConvertColorByBaseColor(Color color)
        {
            var window = Colors.GetColor(CommonColors.Window);
            bool dark = (0.299 * window.R + 0.587 * window.G + 0.114 * window.B) / 255 <= 0.5;
            return dark ? Color.FromArgb(color.A, (color.R + 255) / 2, (color.G + 255) / 2, (color.B + 255) / 2) : color;
        }
    }
}
