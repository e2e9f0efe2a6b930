/*
 * Subclasses build the item in CreateItemCore. The cursor and the pressed state are handed to the
 * input element under the pointer. Its CreateItemToolMousePressedState in DefaultInputElement
 * calls CreateItem on release and sets the new item's Position.
 */
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A tool that creates a diagram item, sized to DefaultItemSize when it has one.
	/// </summary>
	public abstract class ItemTool : DiagramTool {
		public virtual Size? DefaultItemSize { get { return null; } }
		public virtual bool IsQuick { get { return false; } }
		protected abstract IDiagramItem CreateItemCore(IDiagramControl diagram, ItemUsage itemUsageKind);
		public override DiagramCursor GetDefaultInputStateCursor(IDiagramControl diagram, IInputElement item, IInputArgs mouseArgs, IDiagramItem previouslyCreatedItem) {
			return item.GetItemToolCursor(diagram, mouseArgs);
		}
		public override InputState CreateActiveInputState(IDiagramControl diagram, IInputElement item, IMouseButtonArgs mouseArgs, IDiagramItem previouslyCreatedItem) {
			return item.CreateItemToolMousePressedState(diagram, mouseArgs, this);
		}
		public IDiagramItem CreateItem(IDiagramControl diagram, ItemUsage itemUsageKind = ItemUsage.Diagram) {
			IDiagramItem item = CreateItemCore(diagram, itemUsageKind);
			// The base DefaultItemSize is null, which keeps whatever size CreateItemCore gave.
			if(DefaultItemSize.HasValue)
				item.Size = DefaultItemSize.Value;
			return item;
		}
	}
}
