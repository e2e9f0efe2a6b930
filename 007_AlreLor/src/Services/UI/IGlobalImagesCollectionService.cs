/*
 * Declares lookup of shared images by name at default, 16x16 or 32x32 size, or from SVG at a
 * chosen size, plus name aliasing.
 */
using System.Drawing;

namespace AlreLor.Services.UI
{
    public interface IGlobalImagesCollectionService
    {
        Image GetImage(string name);
        Image GetImage16x16(string name);
        Image GetImage32x32(string name);

        // for simple image mapping
        void MapName(string newName, string name);
        /// <summary>
        /// The array form maps several new names onto one existing name.
        /// </summary>
        void MapName(string[] newNames, string name);

        // for SVG images 
        Image GetSvgImage(string name, int width = 32, int height = 32);
    }       
}
