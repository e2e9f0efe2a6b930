/*
 * Records where an item sits in a diagram so that it can be found again later, by resolving a
 * stored path against a root diagram.
 */
using DevExpress.Diagram.Core;
using System;

namespace DevExpress.Diagram.Core.Native {
    public sealed class DiagramItemFinder : EquatableObject<DiagramItemFinder>, IItemFinder<IDiagramItem> {
        readonly internal DiagramItemFinderPath Path;
        IDiagramControl diagram;
        public DiagramItemFinder(IDiagramItem item) {
            // The root diagram is taken from the item, so an item that is not in a diagram cannot
            // be captured.
            if(!item.IsInDiagram())
                throw new InvalidOperationException();
            diagram = item.GetRootDiagram();
            Path = DiagramItemFinderPath.CreateSimple(item);
        }
        /// <summary>
        /// Points later lookups at another diagram, which also changes the result of equality
        /// checks.
        /// </summary>
        internal void SetDiagram(IDiagramControl diagram) {
            this.diagram = diagram;
        }
        public IDiagramItem FindItem() {
            return Path.FindItem(diagram, diagram.Items());
        }
        protected override bool Equals(DiagramItemFinder other) {
            // Equality needs the same diagram instance by reference and equal paths.
            return diagram == other.diagram && Path.Equals(other.Path);
        }
    }
}
