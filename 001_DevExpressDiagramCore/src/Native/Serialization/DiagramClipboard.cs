/*
 * Copies diagram items to the system clipboard and reads them back. The serializer's string output
 * is wrapped in a serializable DiagramItems object on the way out, and on the way in it is read
 * back and deserialized inside the diagram's exception-protected action.
 */
namespace DevExpress.Diagram.Core.Native.Serialization {
	using System;
	using System.Linq;
	using System.ComponentModel.Design.Serialization;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DevExpress.Internal;
	using DevExpress.Utils.Serializing;
	using DevExpress.Diagram.Core.Localization;

	[Serializable]
	public class DiagramItems {
		public string Items { get; set; }
		public DiagramItems() { }
	}

	static class DiagramClipboard {
		public static void Save(IDiagramControl diagram, IList<IDiagramItem> items) {
			// An empty item list leaves whatever the clipboard already holds untouched.
			if(items.Any()) {
				var diagramItems = new DiagramItems() { Items = diagram.Controller.CopyPasteSerializer.Serialize(items) };
				Clipboard.SetDataObject(diagramItems);
			}
		}
		public static void Clear() {
			Clipboard.Clear();
		}
		public static Either<UnknownItemKindException, IList<IDiagramItem>> GetObjects(IDiagramControl diagram) {
			return
				diagram.PerformExceptionMessageProtectedAction(
					() => {
						var serializedItems = GetClipboardText();
						if(string.IsNullOrEmpty(serializedItems))
							return null;
						return diagram.Controller.CopyPasteSerializer.Deserialize(serializedItems);
					},
					DiagramControlStringId.ClipboardPasteErrorMessage,
					ExceptionMessageOrigin.PasteFromClipboard
				) ??
				EmptyArray<IDiagramItem>.Instance;
		}
		static string GetClipboardText() {
			// GetData returns null when no DiagramItems entry is present. Casting null is allowed,
			// so this line does not throw in that case.
			var diagramItems = (DiagramItems)Clipboard.GetDataObject().GetData(typeof(DiagramItems));
			return diagramItems.With(x => x.Items);
		}
	}
}
