/*
 * Describes a cursor request at a diagram point and resolves it to a platform cursor. ToCursor
 * uses the request's function to pick a default from the diagram's cursor set, then passes that
 * cursor by ref to the diagram's custom-cursor hook, which may replace it.
 */
using System;
using System.Windows;
using JetBrains.Annotations;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
    public sealed class DiagramCursor {
        public readonly Point DiagramPoint;
        public readonly Action<HitInfoCallbacks> Visitor;
        public readonly Func<IDiagramCursors, DiagramPlatformCursor> Default;

        public DiagramCursor(Point diagramPoint, Action<HitInfoCallbacks> visitor, Func<IDiagramCursors, DiagramPlatformCursor> @default) {
            DiagramPoint = diagramPoint;
            Visitor = visitor;
            Default = @default;
        }
    }

    public static class DiagramCursorInfoExtensions {
        public static DiagramPlatformCursor ToCursor(this DiagramCursor cursorInfo, IDiagramControl diagram) {
            // A null request yields Cursors.Default and skips the custom-cursor hook.
            if(cursorInfo == null) return diagram.Cursors.Default;
            var platformCursor = cursorInfo.Default(diagram.Cursors);
            diagram.RaiseCustomCursor(cursorInfo.DiagramPoint, cursorInfo.Visitor, ref platformCursor);
            return platformCursor;
        }
    }
}
