/*
 * Builds C# source text for cursor declarations from reflection and embedded resources.
 * GenerateCursors scans this assembly's embedded cursor resources and emits a static partial
 * DiagramCursors class with one field per cursor plus fixed conversion helpers.
 * GenerateDiagramCursors reads the properties of IDiagramCursors and emits a DiagramControl
 * partial class whose nested implementation returns, for each property, a DiagramPlatformCursor
 * wrapping the matching cursor. Both methods only return strings and share no state, so they can
 * be called in any order.
 */
using DevExpress.Diagram.Core;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DevExpress.Diagram.Core.Native.Generation {
    public static class CursorsGenerator {
        /// <summary>
        /// Appended verbatim before the closing brace of the generated DiagramCursors class:
        /// conversion extensions between Cursor and DiagramPlatformCursor, and a static constructor
        /// that resolves a cursor's name by finding the public static field holding that same
        /// instance.
        /// </summary>
        const string ToCursorFunction = @"
    internal static Cursor ToPlatformCursor(this DiagramPlatformCursor cursor) { return (Cursor)cursor.Cursor; }
    internal static DiagramPlatformCursor ToCoreCursor(this Cursor cursor) { return new DiagramPlatformCursor(cursor); }
        static DiagramCursors() {
            DiagramPlatformCursor.RegisterCursorNames(
                cursor =>
                    typeof(DiagramCursors).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                        .Where(x => ReferenceEquals(x.GetValue(null), cursor))
                        .Select(x => x.Name)
                        .FirstOrDefault()
            );
        }
";
        public static string GenerateDiagramCursors() {
            var builder = new StringBuilder();
            builder.AppendLine("partial class DiagramControl {");
            builder.AppendLine("    sealed class DiagramCursorsImpl : IDiagramCursors {");
            foreach(var name in typeof(IDiagramCursors).GetProperties().Select(x => x.Name).ToArray()) {
                // Two properties are mapped specially: Default to DiagramCursors.DefaultCursor and
                // Hand to the platform's Cursors.Hand; any other name, say Move, becomes
                // DiagramCursors.Move, so a field of that name must exist in the generated class.
                var cursor = 
                    name == "Default" ? "DiagramCursors.DefaultCursor" : 
                    name == "Hand" ? "Cursors.Hand" :
                    "DiagramCursors." + name;
                // Doubled braces in the format string produce literal braces; each generated
                // getter creates a new wrapper on every access.
                builder.AppendFormat("    DiagramPlatformCursor IDiagramCursors.{0} {{ get {{ return new DiagramPlatformCursor({1}); }} }}\r\n", name, cursor);
            }
            builder.AppendLine("    }");
            builder.AppendLine("static readonly IDiagramCursors cursors = new DiagramCursorsImpl();");
            builder.AppendLine("IDiagramCursors IDiagramControl.Cursors { get { return cursors; } }");
            builder.AppendLine("}");
            return builder.ToString();
        }

        public static string GenerateCursors() {
            var names = Assembly.GetExecutingAssembly().GetManifestResourceNames()
                .Where(x => x.StartsWith("DevExpress.Diagram.Core.Images.Cursors."))
                .Select(x => x.Replace("DevExpress.Diagram.Core.Images.Cursors.", string.Empty).Replace("*.cur", string.Empty))
                .ToArray();
            var builder = new StringBuilder();
            builder.Append("public static partial class DiagramCursors {");
            builder.AppendLine();
            foreach(var name in names) {
                // Only the text before the first dot is kept, so a remainder like Move.cur yields
                // the field Move; two resources sharing that first segment would emit the same
                // field twice.
                var cursor = Path.GetFileName(name);
                cursor = cursor.Split('.').First();
                // Names ending in Win are left out of the generated field list.
                if(!cursor.EndsWith("Win")) {
                    builder.Append(
                        string.Format("\tpublic static readonly Cursor {0} = GetCursor(\"{0}.cur\");", cursor));
                    builder.AppendLine();
                }
            }
            builder.Append(ToCursorFunction);
            builder.Append("}");
            return builder.ToString();
        }
    }
}
