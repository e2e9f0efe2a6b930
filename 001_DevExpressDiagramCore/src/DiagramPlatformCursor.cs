/*
 * Wraps an untyped platform cursor object in a value that compares by reference and prints a
 * readable name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Internal;
using JetBrains.Annotations;

namespace DevExpress.Diagram.Core {
    public struct DiagramPlatformCursor {
        /// <summary>
        /// Name functions registered by platform code, which ToString asks in registration order;
        /// access is guarded by locking the list itself.
        /// </summary>
        static readonly List<Func<object, string>> CursorsNames = new List<Func<object, string>>();
        
        [CanBeNull]
        public readonly object Cursor;
        
        internal static void RegisterCursorNames(Func<object, string> names) {
            lock (CursorsNames) CursorsNames.Add(names);
        }

        public DiagramPlatformCursor(object cursor) {
            Cursor = cursor;
        }

        /// <summary>
        /// The first non-null name wins. Otherwise the cursor's own ToString is used, or "None"
        /// when Cursor is null, as in default(DiagramPlatformCursor). The lock stays held while the
        /// name functions run.
        /// </summary>
        public override string ToString() {
            var cursor = Cursor;
            lock(CursorsNames) return CursorsNames.Select(x => x(cursor))
                .Where(x => x != null)
                .FirstOrDefault() ?? MayBe.Return(Cursor, x => x.ToString(), () => "None");
        }
        
        public static bool operator ==(DiagramPlatformCursor a, DiagramPlatformCursor b) {
            return a.Cursor == b.Cursor;
        }

        public override int GetHashCode() {
            return Cursor == null ? 0 : Cursor.GetHashCode();
        }

        public static bool operator !=(DiagramPlatformCursor a, DiagramPlatformCursor b) {
            return ! (a == b);
        }

        public override bool Equals(object obj) {
            return obj is DiagramPlatformCursor && this == (DiagramPlatformCursor) obj;
        }
    }
}
