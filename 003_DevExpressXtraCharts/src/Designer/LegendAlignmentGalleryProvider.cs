/*
 * Builds the gallery of legend placement choices, with one element for each pairing of a vertical
 * and a horizontal legend alignment. Each element carries a LegendAlignment value and an icon
 * loaded from resources in the running assembly. The value's ToString also serves as the icon's
 * resource name.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts.Designer.Native;
using System.Collections.Generic;
using System;

namespace DevExpress.XtraCharts.Designer {
    public struct LegendAlignment {
        public LegendAlignmentVertical VerticalAlignment;
        public LegendAlignmentHorizontal HorizontalAlignment;
        public override string ToString() {
            // The text is the vertical name, then the horizontal name, then _32. GetElements puts
            // ImagePath in front and .png after it, so the embedded images must be named in
            // exactly that pattern.
            return VerticalAlignment.ToString() + HorizontalAlignment.ToString() + "_32";
        }
    }

    class LegendAlignmentGalleryProvider : GalleryElementsProvider {
        public static string ImagePath { get { return "DevExpress.XtraCharts.Wizard.ChartDesigner.Images."; } }

        public override List<GalleryElement> GetElements() {
            List<GalleryElement> list = new List<GalleryElement>();
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The outer loop runs over vertical values and the inner loop over horizontal ones.
            // The list therefore holds every horizontal choice for the first vertical value, then
            // every horizontal choice for the next, and so on.
            foreach (LegendAlignmentVertical vert in Enum.GetValues(typeof(LegendAlignmentVertical)))
                foreach (LegendAlignmentHorizontal hor in Enum.GetValues(typeof(LegendAlignmentHorizontal))) {
                    LegendAlignment alignment = new LegendAlignment();
                    alignment.HorizontalAlignment = hor;
                    alignment.VerticalAlignment = vert;

                    list.Add(
                        new GalleryElement(alignment, "", ResourceImageHelper.CreateBitmapFromResources(ImagePath + alignment.ToString() + ".png", assembly))
                        );
                }

            return list;
        }
    }
}
