/*
 * Opens embedded cursor resources from IDiagramControl's assembly by prefixing CursorsPath to the
 * name; an unknown name yields a null stream.
 */
using System.IO;
using DevExpress.Utils;
using JetBrains.Annotations;

namespace DevExpress.Diagram.Core {
    public static class DiagramCursorExtensions {
        public const string CursorsPath = "DevExpress.Diagram.Core.Images.Cursors.";

        public static Stream GetCursorStream(string name) {
            return typeof(IDiagramControl).Assembly.GetManifestResourceStream(CursorsPath + name);
        }
    }
}
