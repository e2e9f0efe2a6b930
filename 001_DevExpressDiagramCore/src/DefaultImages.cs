/*
 * Loads the rotate icon image once, at type initialization, from resources located through
 * IDiagramControl's type.
 */
using System.Drawing;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core {
    internal static class DefaultImages {
        public static Image RotateIcon = ResourceImageHelper.CreateImageFromResources("Images.RotateIcon.png", typeof(IDiagramControl));
    }
}
