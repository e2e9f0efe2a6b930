/*
 * Looks up toolbar and menu images by name, first cleaning the name and swapping it through a
 * case-insensitive table of replacements, then searching the image caches. GetImage,
 * GetImage16x16, GetImage32x32 and GetSvgImage all follow the same path: a null or empty name
 * returns null, GetSafeImageName rewrites the name, and when UseAlreLorImages is set the
 * unqualified ImageResourceCache is tried before the DevExpress cache is used as fallback. The
 * bitmap lookups also walk through several image types until one returns an image. The replacement
 * table can be extended at run time through MapName, and it is read on every lookup.
 */
using System;
using System.Collections.Generic;
using AlreLor.Extensions;
using AlreLor.Images;
using AlreLor.Imageing;
using AlreLor.Services.UI;

namespace AlreLor.WinForms.Services
{
    public class DxGlobalImageCollectionService : IGlobalImagesCollectionService
    {
        /// <summary>
        /// Image type tried first by both cache lookups, before the fixed fallback order of types.
        /// </summary>
        private DevExpress.Utils.Design.ImageType _DefaultImageType = DevExpress.Utils.Design.ImageType.Colored;
        public DevExpress.Utils.Design.ImageType DefaultImageType
        {
            get { return _DefaultImageType; }
            set { _DefaultImageType = value; }
        }

        /// <summary>
        /// Size used only by GetImage; the 16x16 and 32x32 methods pass Small or Large themselves.
        /// </summary>
        private DevExpress.Utils.Design.ImageSize _DefaultImageSize = DevExpress.Utils.Design.ImageSize.Large;
        public DevExpress.Utils.Design.ImageSize DefaultImageSize
        {
            get { return _DefaultImageSize; }
            set { _DefaultImageSize = value; }
        }

        /// <summary>
        /// When false, only the DevExpress cache is searched.
        /// </summary>
        private bool _UseAlreLorImages;
        public bool UseAlreLorImages
        {
            get { return _UseAlreLorImages; }
            set { _UseAlreLorImages = value; }
        }

        /// <summary>
        /// Maps a cleaned name to the name actually looked up; GetSafeImageName reads it on every
        /// call, so it must not be set to null.
        /// </summary>
        private Dictionary<string, string> _CommonReplacements = null;
        public Dictionary<string, string> CommonReplacements
        {
            get { return _CommonReplacements; }
            set { _CommonReplacements = value; }
        }

        public DxGlobalImageCollectionService()
        {
            // Keys compare case-insensitively, so "printpreview" and "PrintPreview" are one key;
            // Add throws if two keys below differ only by case, while MapName overwrites instead.
            CommonReplacements = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            CommonReplacements.Add("PrintPreview", "print");
            // Only one replacement step is applied: "printpreviewcustom" becomes "printpreview",
            // and that result is not looked up again to become "print".
            CommonReplacements.Add("printpreviewcustom", "printpreview");
            CommonReplacements.Add("SendMail", "Send");
            CommonReplacements.Add("folder", "open");
            CommonReplacements.Add("Share", "Publish");
            CommonReplacements.Add("ShareResults", "Publish");
            CommonReplacements.Add("Options", "PageSetup");
            CommonReplacements.Add("FindAndReplace", "Find");
            CommonReplacements.Add("Run", "Next");
            CommonReplacements.Add("IncreaseLineIndent", "IndentIncrease");
            CommonReplacements.Add("DecreaseLineIndent", "IndentDecrease");
            CommonReplacements.Add("Rename", "RenameDataSource");
            CommonReplacements.Add("success", "IconSetSymbolsCircled3");
            CommonReplacements.Add("OK", "Apply");
            CommonReplacements.Add("Help", "Question");
            CommonReplacements.Add("DashboardHelp", "Question");
            CommonReplacements.Add("Reload", "reset");
            CommonReplacements.Add("SaveAsHtml", "ExportToHtml");
            CommonReplacements.Add("SaveAsPlainText", "ExportToTXT");
            CommonReplacements.Add("SaveAsDoc", "ExportToDOC");
            CommonReplacements.Add("SaveAsXLSX", "ExportToXLSX");
            CommonReplacements.Add("SaveAsXLS", "ExportToXLS");
            CommonReplacements.Add("SaveAsPDF", "ExportToPDF");
            CommonReplacements.Add("SaveAsMHT", "ExportToMHT");
            CommonReplacements.Add("SaveAsCSV", "ExportToCSV");
            CommonReplacements.Add("SaveAsEPUB", "ExportToEPUB");
            CommonReplacements.Add("SaveAsIMG", "ExportToIMG");
            CommonReplacements.Add("SaveAsODT", "ExportToODT");
            CommonReplacements.Add("SaveAsXML", "ExportToXML");
            CommonReplacements.Add("SaveAsXPS", "ExportToXPS");
            CommonReplacements.Add("Bookmark", "Actions_Bookmark");
            // Backslashes in a target name survive because the replacement is applied after the
            // cleanup step.
            CommonReplacements.Add("ClearBookmarks", "Reports\\None");
            CommonReplacements.Add("PreviousBookmark", "Navigation\\Previous");
            CommonReplacements.Add("NextBookmark", "Navigation\\Next");
        }


        protected virtual string GetSafeImageName(string name)
        {
            // Backslashes are swapped for a placeholder before the cleanup call and restored after
            // it, so a folder-style name such as "Navigation\Next" keeps its separator.
            string result = Convert.ToString(StringExtensions.RemoveSpecialCharactersAndSpaces(name.Replace("\\", "__DASH__DASH__")));
            result = result.Replace("__DASH__DASH__", "\\");

            // The lookup uses the cleaned name, so a key matches whatever the caller passed once
            // cleanup produces that key.
            if (CommonReplacements.ContainsKey(result))
            {
                result = CommonReplacements[result];
            }

            return result;
        }

        public System.Drawing.Image CombineImagesForToolbarButtons16x16(string name1, string name2)
        {
            System.Drawing.Image image1 = this.GetImage16x16(name1);

            // A null here means the name was empty or no cache held a 16x16 image for it; the
            // exception carries the local name, not the parameter name.
            if (image1 == null)
            {
                throw new ArgumentNullException("image1");
            }

            System.Drawing.Image image2 = this.GetImage16x16(name2);

            if (image2 == null)
            {
                throw new ArgumentNullException("image2");
            }

            return ImageHelpers.CombineImagesForToolbarButtons(image1, image2);
        }


        public System.Drawing.Image CombineImagesForToolbarButtons32x32(string name1, string name2)
        {
            // The base image is taken at 32x32 while the second image is taken at 16x16.
            System.Drawing.Image image1 = this.GetImage32x32(name1);

            if (image1 == null)
            {
                throw new ArgumentNullException("image1");
            }

            System.Drawing.Image image2 = this.GetImage16x16(name2);

            if (image2 == null)
            {
                throw new ArgumentNullException("image2");
            }

            return ImageHelpers.CombineImagesForToolbarButtons(image1, image2);
        }


        private System.Drawing.Image GetAlreLorImage(string name, DevExpress.Utils.Design.ImageSize size)
        {
            System.Drawing.Image result = null;

            // Searches this cache in the order DefaultImageType, Grayscale, Alpha, Colored,
            // Monochrome and keeps the first non-null result; null only if every type misses.
            result = ImageResourceCache.Default.GetImageById(name, size, this.DefaultImageType);

            if (result == null)
            {
                result = ImageResourceCache.Default.GetImageById(name, size, DevExpress.Utils.Design.ImageType.Grayscale);
            }

            if (result == null)
            {
                result = ImageResourceCache.Default.GetImageById(name, size, DevExpress.Utils.Design.ImageType.Alpha);
            }

            if (result == null)
            {
                result = ImageResourceCache.Default.GetImageById(name, size, DevExpress.Utils.Design.ImageType.Colored);
            }

            if (result == null)
            {
                result = ImageResourceCache.Default.GetImageById(name, size, DevExpress.Utils.Design.ImageType.Monochrome);
            }

            return result;
        }


        private System.Drawing.Image GetDevExpressImage(string name, DevExpress.Utils.Design.ImageSize size)
        {
            System.Drawing.Image result = null;
            // Same order of image types as GetAlreLorImage, but against the DevExpress cache.
            result = DevExpress.Images.ImageResourceCache.Default.GetImageById(name, size, this.DefaultImageType);

            if (result == null)
            {
                result = DevExpress.Images.ImageResourceCache.Default.GetImageById(name, size, DevExpress.Utils.Design.ImageType.Grayscale);
            }

            if (result == null)
            {
                result = DevExpress.Images.ImageResourceCache.Default.GetImageById(name, size, DevExpress.Utils.Design.ImageType.Alpha);
            }

            if (result == null)
            {
                result = DevExpress.Images.ImageResourceCache.Default.GetImageById(name, size, DevExpress.Utils.Design.ImageType.Colored);
            }

            if (result == null)
            {
                result = DevExpress.Images.ImageResourceCache.Default.GetImageById(name, size, DevExpress.Utils.Design.ImageType.Monochrome);
            }

            return result;
        }


        public virtual System.Drawing.Image GetImage(string name)
        {
            // Empty names return null before any cache is touched, so callers can pass optional
            // names freely.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            else
            {
                name = this.GetSafeImageName(name);
            }

            System.Drawing.Image image = null;
            if (this.UseAlreLorImages)
            {
                image = this.GetAlreLorImage(name, this.DefaultImageSize);
            }

            // Also reached when UseAlreLorImages is true but that cache had no match, so the
            // DevExpress cache acts as fallback.
            if (image == null)
            {
                image = this.GetDevExpressImage(name, this.DefaultImageSize);
            }

            return image;
        }


        public virtual System.Drawing.Image GetImage16x16(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            else
            {
                name = this.GetSafeImageName(name);
            }

            System.Drawing.Image image = null;
            if (this.UseAlreLorImages)
            {
                image = this.GetAlreLorImage(name, DevExpress.Utils.Design.ImageSize.Small);
            }

            if (image == null)
            {
                image = this.GetDevExpressImage(name, DevExpress.Utils.Design.ImageSize.Small);
            }

            return image;
        }


        public virtual System.Drawing.Image GetImage32x32(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            else
            {
                name = this.GetSafeImageName(name);
            }

            System.Drawing.Image image = null;
            if (this.UseAlreLorImages)
            {
                image = this.GetAlreLorImage(name, DevExpress.Utils.Design.ImageSize.Large);
            }

            if (image == null)
            {
                image = this.GetDevExpressImage(name, DevExpress.Utils.Design.ImageSize.Large);
            }

            return image;
        }


        /// <summary>
        /// newName is the key callers will pass and name is the image looked up; an existing key is
        /// overwritten, so the last mapping wins.
        /// </summary>
        public void MapName(string newName, string name)
        {
            CommonReplacements[newName] = name;
        }

        public void MapName(string[] newNames, string name)
        {
            foreach (string newName in newNames)
            {
                CommonReplacements[newName] = name;
            }
        }


        private DevExpress.Utils.Design.ISvgPaletteProvider GetPalette()
        {
            // Read on each SVG request, so a palette change in SkinHelpers applies to later calls.
            return SkinHelpers.Instance.Pallette;
        }


        /// <summary>
        /// Width and height default to 32 and are passed unchanged to both caches.
        /// </summary>
        public System.Drawing.Image GetSvgImage(string name, int width = 32, int height = 32)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            else
            {
                name = this.GetSafeImageName(name);
            }

            System.Drawing.Image image = null;
            if (this.UseAlreLorImages)
            {
                image = ImageResourceCache.Default.GetSvgImageById(name, this.GetPalette(), width, height);
            }

            if (image == null)
            {
                image = DevExpress.Images.ImageResourceCache.Default.GetSvgImageById(name, this.GetPalette(), width, height);
            }

            return image;
        }
    }
}
