// Plain stand-in for the services of the vendor suite's WinForms diagram control: its cursors, its event
// subscriptions and its adorners (kept as bounds, drawn as frames), and a text editor model for in-place editing.
using System;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using WinForms = System.Windows.Forms;

namespace DevExpress.XtraDiagram {
	public sealed class DiagramCursors : IDiagramCursors {
		public static readonly DiagramCursors Instance = new DiagramCursors();
		static DiagramPlatformCursor Of(WinForms.Cursor cursor) {
			return new DiagramPlatformCursor(cursor);
		}
		public DiagramPlatformCursor Default { get { return Of(WinForms.Cursors.Default); } }
		public DiagramPlatformCursor No { get { return Of(WinForms.Cursors.No); } }
		public DiagramPlatformCursor Copy { get { return Of(WinForms.Cursors.Arrow); } }
		public DiagramPlatformCursor Move { get { return Of(WinForms.Cursors.SizeAll); } }
		public DiagramPlatformCursor SizeWE { get { return Of(WinForms.Cursors.SizeWE); } }
		public DiagramPlatformCursor SizeNS { get { return Of(WinForms.Cursors.SizeNS); } }
		public DiagramPlatformCursor SizeNESW { get { return Of(WinForms.Cursors.SizeNESW); } }
		public DiagramPlatformCursor SizeNWSE { get { return Of(WinForms.Cursors.SizeNWSE); } }
		public DiagramPlatformCursor SizeAll { get { return Of(WinForms.Cursors.SizeAll); } }
		public DiagramPlatformCursor Cross { get { return Of(WinForms.Cursors.Cross); } }
		public DiagramPlatformCursor HoverRotation { get { return Of(WinForms.Cursors.Hand); } }
		public DiagramPlatformCursor Rotation { get { return Of(WinForms.Cursors.Hand); } }
		public DiagramPlatformCursor DrawFreeConnector { get { return Of(WinForms.Cursors.Cross); } }
		public DiagramPlatformCursor DrawConnectedConnector { get { return Of(WinForms.Cursors.Cross); } }
		public DiagramPlatformCursor Hand { get { return Of(WinForms.Cursors.Hand); } }
		public DiagramPlatformCursor HandPreview { get { return Of(WinForms.Cursors.Hand); } }
		public DiagramPlatformCursor HandDragPreview { get { return Of(WinForms.Cursors.Hand); } }
	}
	/// <summary>
	/// Keeps the handlers the core subscribes; the stand-in raises none of these notifications.
	/// </summary>
	public sealed class DiagramEvents : IDiagramEvents {
		readonly List<Delegate> handlers = new List<Delegate>();
		Subscription Subscribe(Delegate handler) {
			handlers.Add(handler);
			return new Subscription(() => handlers.Remove(handler));
		}
		public Subscription SubscribeCustomGetSerializableItemProperties(Action<IDiagramCustomGetSerializableItemPropertiesEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeCustomGetEditableItemProperties(Action<IDiagramCustomGetEditableItemPropertiesEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeCustomGetEditableItemPropertiesCacheKey(Action<IDiagramCustomGetEditableItemPropertiesCacheKeyEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeCustomItemAdorners(Action<IDiagramCustomItemAdornersEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeCustomMouseMoveFeedback(Action<IDiagramCustomMouseMoveFeedbackEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeContainerShowHeaderChanged(Action<IDiagramContainerShowHeaderChangedEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeShowingEditor(Action<IDiagramShowingEditorEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeItemsChanged(Action<IDiagramItemsChangedEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeHasChangesChangedInternal(Action<IDiagramHasChangesChangedInternalEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeDocumentLoaded(Action<IDiagramDocumentLoadedEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeCustomLoadImage(Action<IDiagramCustomLoadImageEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeCustomGetCollapseButtonState(Action<IDiagramCustomGetCollapseButtonStateEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeSubordinatesHiding(Action<IDiagramSubordinatesHidingEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeSubordinatesHidden(Action<IDiagramSubordinatesHiddenEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeSubordinatesShowing(Action<IDiagramSubordinatesShowingEventArgs> handler) { return Subscribe(handler); }
		public Subscription SubscribeSubordinatesShown(Action<IDiagramSubordinatesShownEventArgs> handler) { return Subscribe(handler); }
	}
	/// <summary>
	/// An adorner of the stand-in: its bounds and angle, drawn as a dashed frame by the control until destroyed.
	/// </summary>
	public class DiagramAdorner : IAdorner {
		readonly DiagramControl diagram;
		public DiagramAdorner(DiagramControl diagram) {
			this.diagram = diagram;
			diagram.Adorners.Add(this);
		}
		public virtual Rect Bounds { get; set; }
		public double Angle { get; set; }
		public bool IsDestroyed { get; private set; }
		public virtual void Destroy() {
			IsDestroyed = true;
			diagram.Adorners.Remove(this);
			diagram.Invalidate();
		}
		/// <summary>
		/// Does nothing in this stub, where the library brings the adorner in front of the others.
		/// </summary>
		public void MakeTopmost() { }
	}
	/// <summary>
	/// The in-place text editor: a text box over the edited item that keeps the editor model's text; Enter runs the
	/// Edit command and Escape the Cancel command (both end the edit), leaving the box ends it too.
	/// </summary>
	public sealed class DiagramInplaceEditor : DiagramAdorner, IAdorner<IInplaceEditorAdorner> {
		readonly DiagramControl diagram;
		readonly WinForms.TextBox textBox;
		public DiagramInplaceEditor(DiagramControl diagram, InplaceEditorModel model) : base(diagram) {
			this.diagram = diagram;
			Model = model;
			textBox = new WinForms.TextBox { Text = model.Text };
			textBox.TextChanged += (s, e) => model.Text = textBox.Text;
			textBox.KeyDown += (s, e) => {
				if(e.KeyCode == WinForms.Keys.Enter || e.KeyCode == WinForms.Keys.Escape) {
					e.Handled = e.SuppressKeyPress = true;
					diagram.Commands().Execute(e.KeyCode == WinForms.Keys.Enter ? DiagramCommandsBase.EditCommand : DiagramCommandsBase.CancelCommand);
				}
			};
			textBox.LostFocus += (s, e) => model.RaiseLostFocus();
			diagram.Controls.Add(textBox);
			textBox.Focus();
		}
		public IInplaceEditorAdorner Model { get; private set; }
		public override Rect Bounds {
			get { return base.Bounds; }
			set {
				base.Bounds = value;
				Point offset = ((ILayersHost)diagram).Controller.Offset;
				textBox.SetBounds((int)((value.X - offset.X) * diagram.ZoomFactor), (int)((value.Y + value.Height / 2 - offset.Y) * diagram.ZoomFactor - textBox.Height / 2), (int)(value.Width * diagram.ZoomFactor), textBox.Height);
			}
		}
		public override void Destroy() {
			diagram.Controls.Remove(textBox);
			textBox.Dispose();
			base.Destroy();
		}
	}
	public sealed class DiagramAdornerFactory : IAdornerFactory {
		readonly DiagramControl diagram;
		public DiagramAdornerFactory(DiagramControl diagram) {
			this.diagram = diagram;
		}
		public IAdorner<IInplaceEditorAdorner> CreateInplaceEditor(IDiagramItem item) {
			return new DiagramInplaceEditor(diagram, new InplaceEditorModel { Text = item.GetTextPropertyValue() });
		}
		public IAdorner CreateDragPreview(IDiagramItem item) {
			return new DiagramAdorner(diagram) { Bounds = item.ActualDiagramBounds(), Angle = item.Angle };
		}
	}
	/// <summary>
	/// The text being edited in place, with its own undo of one step.
	/// </summary>
	public sealed class InplaceEditorModel : IInplaceEditorAdorner {
		string text, previousText;
		public string Text {
			get { return text; }
			set {
				previousText = text;
				text = value;
				TextChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		public string SelectedText { get; set; }
		public bool CanUndo { get { return previousText != null; } }
		public bool CanRedo { get { return false; } }
		public void Undo() {
			if(CanUndo)
				Text = previousText;
		}
		public void Redo() { }
		public void Copy() { WinForms.Clipboard.SetText(SelectedText ?? string.Empty); }
		/// <summary>
		/// Clears only SelectedText and leaves Text as it was, where cutting in a text editor
		/// removes the selected part from the text.
		/// </summary>
		public void Cut() { Copy(); SelectedText = string.Empty; }
		/// <summary>
		/// Appends the clipboard text at the end and ignores the selection, where a text editor
		/// pastes at the caret over the selected text.
		/// </summary>
		public void Paste() { Text = (Text ?? string.Empty) + WinForms.Clipboard.GetText(); }
		public void UpdateAppearance() { }
		public event EventHandler TextChanged;
		public event EventHandler LostFocus;
		public void RaiseLostFocus() {
			LostFocus?.Invoke(this, EventArgs.Empty);
		}
	}
}
