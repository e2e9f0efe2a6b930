using System;
using System.Drawing;
using DevExpress.Utils.Design;

namespace AlreLor.Images
{
    /// <summary>
    /// The application's own images, by name and size, from the AlreLor.WinForms resources
    /// (name_16x16 and name_32x32); null when the image set has no such image.
    /// </summary>
    public class ImageResourceCache
    {
        private static readonly Lazy<ImageResourceCache> m_Default = new Lazy<ImageResourceCache>(() => new ImageResourceCache());

        public static ImageResourceCache Default
        {
            get { return m_Default.Value; }
        }

        public Image GetImageById(string id, ImageSize size, ImageType type)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            var image = AlreLor.WinForms.Resources.ResourceManager.GetObject(id + (size == ImageSize.Small ? "_16x16" : "_32x32"), AlreLor.WinForms.Resources.Culture) as Image;
            if (image == null)
            {
                return null;
            }
            return type == ImageType.Grayscale || type == ImageType.Monochrome ? AlreLor.WinForms.IconUtil.ConvertToGreyScale(new Bitmap(image)) : image;
        }

        /// <summary>
        /// There are no vector images in the set: the raster image closest in size, scaled.
        /// </summary>
        public Image GetSvgImageById(string id, ISvgPaletteProvider palette, int width, int height)
        {
            var image = GetImageById(id, width <= 16 && height <= 16 ? ImageSize.Small : ImageSize.Large, ImageType.Colored);
            return image == null ? null : new Bitmap(image, width, height);
        }
    }
}
