/*
 * Extension methods that convert a double-based TreeMapRect into System.Drawing rectangles.
 */
using DevExpress.TreeMap;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
    public static class RectangleFConverterHelper {
        public static RectangleF ConvertToRectangleF(this TreeMapRect treeMapRect)
        {
            return new RectangleF((float)treeMapRect.X, (float)treeMapRect.Y, (float)treeMapRect.Width, (float)treeMapRect.Height);
        }
        public static Rectangle ConvertToRectangle(this TreeMapRect treeMapRect)
        {
            // The casts truncate toward zero, so X 10.9 becomes 10 and Width 4.99 becomes 4.
            return new Rectangle((int)treeMapRect.X, (int)treeMapRect.Y, (int)treeMapRect.Width, (int)treeMapRect.Height);
        }
    }
}
