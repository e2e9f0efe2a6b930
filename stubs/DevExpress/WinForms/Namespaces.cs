// Plain stand-in markers: namespaces of the vendor suite that the WinForms helpers name only in using
// directives (a namespace exists in a referenced assembly only through a type); and a plain stand-in for
// the vendor's image gallery (DevExpress.Images), whose art can't be had.
namespace DevExpress.XtraRichEdit.Services { public static partial class RichEditServicesNamespace { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { public static partial class LayoutViewInfoNamespace { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { public static partial class CardViewInfoNamespace { } }
namespace DevExpress.XtraEditors.Mask { public static partial class EditorsMaskNamespace { } }
namespace DevExpress.Utils.About { public static partial class UtilsAboutNamespace { } }
namespace DevExpress.DataAccess.Wizard.Model { public static partial class WizardModelNamespace { } }
namespace DevExpress.DataAccess.Wizard.Presenters { public static partial class WizardPresentersNamespace { } }
namespace DevExpress.Data { public static partial class DataNamespace { } }
namespace DevExpress.Images
{
    /// <summary>The vendor's image gallery is not available: no image is found.</summary>
    public partial class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public System.Drawing.Image GetImageById(string id, DevExpress.Utils.Design.ImageSize size, DevExpress.Utils.Design.ImageType type) { return null; }
        public System.Drawing.Image GetSvgImageById(string id, DevExpress.Utils.Design.ISvgPaletteProvider palette, int width, int height) { return null; }
    }
}
