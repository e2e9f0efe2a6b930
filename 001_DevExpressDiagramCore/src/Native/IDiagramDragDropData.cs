/*
 * Drag-drop payload: it decides whether a given diagram accepts the drop, maps the held modifier
 * keys to a MoveEffect, and yields the items for that effect.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramDragDropData {
		bool AllowDrop(IDiagramControl diagram);
		MoveEffect GetEffect(ModifierKeys modifiers);
		IDiagramItem PrimaryItem { get; }
		Point StartPosition { get; }
		IEnumerable<IDiagramItem> GetItems(MoveEffect effect);
		bool ItemsAreNew { get; }
	}
}
