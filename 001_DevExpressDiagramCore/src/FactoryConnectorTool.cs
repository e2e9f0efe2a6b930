/*
 * A connector tool whose id, display name and connector creation all come from delegates. The name
 * delegate runs on every ToolName read, and the factory delegate runs each time a connector is
 * created.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using DevExpress.Utils;

    public class FactoryConnectorTool : ConnectorTool {
        readonly string id;
        readonly Func<string> getName;
        readonly Func<IDiagramControl, IDiagramConnector> createItem;

        public sealed override string ToolId { get { return this.id; } }
        public sealed override string ToolName { get { return this.getName(); } }

        public FactoryConnectorTool(string id, Func<string> getName, Func<IDiagramControl, IDiagramConnector> createItem) {
            // Both delegates go through Guard before being stored, while id is stored without a
            // check.
            Guard.ArgumentNotNull(createItem, "createItem");
            Guard.ArgumentNotNull(getName, "getName");
            this.id = id;
            this.getName = getName;
            this.createItem = createItem;
        }

        internal override IDiagramConnector CreateConnector(IDiagramControl diagram) {
            var ret = createItem(diagram);
            // A null result from the factory throws InvalidOperationException instead of reaching
            // the caller.
            if(ret == null)
                throw new InvalidOperationException();
            return ret;
        }
    }
}
