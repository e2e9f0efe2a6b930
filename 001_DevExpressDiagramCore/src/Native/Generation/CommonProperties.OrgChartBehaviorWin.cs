/*
 * Adds to the static partial CommonProperties class a nested interface whose only member is a
 * read-only DataSource sequence.
 */
using System.Collections.Generic;
using DevExpress.Internal;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Localization.Internal;
using DevExpress.Diagram.Core.Native.Customization;
using DevExpress.Diagram.Core.Native.ConnectorRouters;
using DevExpress.Diagram.Core.Native.Generation;
using DevExpress.Diagram.Core.Layout.Native;

namespace DevExpress.Diagram.Core.Native.Generation {
    public static partial class CommonProperties {

        interface IOrgChartBehaviorWin {
            /// <summary>
            /// Typed as the non-generic IEnumerable, so any collection can be exposed without
            /// fixing an element type.
            /// </summary>
            System.Collections.IEnumerable DataSource { get; }
        }
    }
}
