/*
 * Exports the diagram to an image file whose format is chosen by the file extension. The static
 * constructor maps each lower-cased DiagramExportFormat name to its value and adds "jpg" as an
 * alias for JPEG. The dialog overload preselects the filter entry for the requested format and
 * returns quietly when no file name comes back. The path overloads resolve the format, create the
 * file and write it with either the diagram's export DPI and scale or the given ones.
 */
using System.Collections.Generic;
using System.IO;
using DevExpress.Diagram.Core.Localization;
using Generation = DevExpress.Diagram.Core.Native.Generation;
namespace DevExpress.Diagram.Core.Native
{
    public static class DiagramControlExportActions
    {
        static readonly Dictionary<string, DiagramExportFormat> exportFormatMapping;
        static DiagramControlExportActions()
        {
            exportFormatMapping = new Dictionary<string, DiagramExportFormat>();
            foreach (DiagramExportFormat value in System.Enum.GetValues(typeof(DiagramExportFormat)))
                exportFormatMapping[value.ToString().ToLower()] = value;
            exportFormatMapping["jpg"] = DiagramExportFormat.JPEG;
        }
        [Generation.API]
        public static void ExportDiagram(this IDiagramControl diagram, DiagramExportFormat exportFormat = DiagramExportFormat.PNG)
        {
            var filter = DiagramController.ExportDialogFilter;
            string defaultExt = string.Format("*.{0}", exportFormat.ToString().ToLower());
            // The split filter alternates descriptions and patterns, so patterns sit at odd
            // indexes. For example, "A|*.png|B|*.jpeg" puts "*.jpeg" at index 3, giving 1 + (3 -
            // 1) / 2 = 2, the one-based entry number. A match needs a segment exactly equal to
            // "*.<format>".
            var filterIndex = 1 + (filter.Split('|').FindIndex(x => x.Equals(defaultExt)) - 1) / 2;
            var fileName = diagram.ShowSaveFileDialog(DiagramController.DefaultFileName, filter,
                DiagramControlLocalizer.GetString(DiagramControlStringId.ExportAs), string.Empty, filterIndex);
            if (string.IsNullOrEmpty(fileName)) return;
            ExportDiagram(diagram, fileName);
        }
        [Generation.API]
        public static void ExportDiagram(this IDiagramControl diagram, string path)
        {
            DiagramExportFormat format = GetExportFormat(path);
            // The format is resolved before File.Create, so an unsupported extension throws
            // without creating or overwriting a file.
            using (FileStream stream = File.Create(path))
                diagram.ExportDiagram(stream, format, diagram.ExportDPI, diagram.ExportScale);
        }
        [Generation.API]
        public static void ExportDiagram(this IDiagramControl diagram, string path, double exportDPI, double exportScale)
        {
            DiagramExportFormat format = GetExportFormat(path);
            using (FileStream stream = File.Create(path))
                diagram.ExportDiagram(stream, format, exportDPI, exportScale);
        }
        static DiagramExportFormat GetExportFormat(string path)
        {
            var ext = Path.GetExtension(path);
            // For example, ".PNG" becomes "png". A path with no extension yields an empty key,
            // which is not mapped, so it throws.
            var extentionKey = ext.Replace(".", "").ToLower();
            if (exportFormatMapping.ContainsKey(extentionKey)) return exportFormatMapping[extentionKey];
            else throw new System.ArgumentException("Attempting to save the diagram content using an unsupported file extension");
        }
    }
}
