using System.Drawing;

namespace AlreLor.Imageing
{
    public class ImageHelpers
    {
        private ImageHelpers()
        {
        }

        /// <summary>
        /// The first image with the second drawn at half size over its lower right corner.
        /// </summary>
        public static Image CombineImagesForToolbarButtons(Image image1, Image image2)
        {
            if (image1 == null || image2 == null)
            {
                return image1 ?? image2;
            }
            var result = new Bitmap(image1.Width, image1.Height);
            using (var g = Graphics.FromImage(result))
            {
                g.DrawImage(image1, 0, 0, image1.Width, image1.Height);
                int w = image1.Width / 2;
                int h = image1.Height / 2;
                g.DrawImage(image2, image1.Width - w, image1.Height - h, w, h);
            }
            return result;
        }
    }
}
