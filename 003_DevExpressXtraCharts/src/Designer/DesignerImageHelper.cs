/*
 * Loads PNG images embedded in this assembly into a WinForms ImageList for the chart designer's
 * tree. Each image is keyed by element name, with "Collection" appended for collection nodes.
 * PushTreeImagesToList names the images. PushImageToList builds each resource path and catches
 * every exception, so a failed load or add leaves that key out without stopping the others.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts.Native;
namespace DevExpress.XtraCharts.Designer {
    public static class DesignerImageHelper {
        static void PushImageToList(ImageList list, string imageKey, bool isCollection, Assembly asm) {
            // The suffix changes both the resource file name and the list key, e.g. "Series" with
            // true loads "ChartTree.SeriesCollection.png" under key "SeriesCollection".
            if(isCollection)
                imageKey += "Collection";
            try {
                string fileName = ImageResourcesUtils.DesignerImagePath + "ChartTree." + imageKey + ".png";
                System.Drawing.Image image = ResourceImageHelper.CreateBitmapFromResources(fileName, asm);
                list.Images.Add(imageKey, image);
            } catch {
            }
        }

        public static void PushTreeImagesToList(ImageList list) {
            Assembly asm = typeof(DesignerImageHelper).Assembly;
            PushImageToList(list, "Chart", false, asm);
            PushImageToList(list, "Legend", false, asm);
            PushImageToList(list, "Series", true, asm);
            PushImageToList(list, "Title", true, asm);
            PushImageToList(list, "Annotation", true, asm);
            PushImageToList(list, "XYDiagram2D", false, asm);
            // "Legend" appears twice but with different flags, giving distinct keys "Legend" and
            // "LegendCollection".
            PushImageToList(list, "Legend", true, asm);
        }
    }
}
