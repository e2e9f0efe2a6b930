/*
 * Declares the contracts for coloring, hit-testing, drawing, styling and selecting tree map
 * elements, and for notifying the hosting control of changes. The colorizer, hit-test and
 * interactive element interfaces each expose a Children sequence of their own type, so each forms
 * a tree that callers can walk recursively. Containers expose the roots of these trees, and the
 * container and listener interfaces carry change, invalidation and selection notifications back to
 * the control.
 */
using DevExpress.TreeMap;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public interface IColorizerElement {
		ITreeMapItem Item { get; }
		Color Color { get; set; }
		bool IsGroup { get; }
		IEnumerable<IColorizerElement> Children { get; }
	}
	/// <summary>
	/// HitTest takes a point and returns whether it hits this element. Object is the item the
	/// element stands for, and Children holds the nested elements to test below it.
	/// </summary>
	public interface IHitTestableElement {
		object Object { get; }
		bool IsHitTestVisible { get; }
		bool HitTest(Point point);
		IEnumerable<IHitTestableElement> Children { get; }
	}
	public interface IHitTestableElementsContainer {
		IEnumerable<IHitTestableElement> HitTestableElements { get; }
	}
	public interface IAppearanceProvider {
		InsideRectangularBorder BorderOptions { get; }
		bool LeafBorderVisible { get; }
		bool GroupBorderVisible { get; }
		Color BackColor { get; }
		System.Windows.Forms.Padding Padding { get; }
		TreeMapItemLeafStyle LeafStyle { get; }
		TreeMapItemGroupStyle GroupStyle { get; }
		string LeafTextPattern { get; }
		string GroupHeaderTextPattern { get; }
	}
	/// <summary>
	/// Drawing operations the tree map needs, covering clearing, fills, borders, text and images.
	/// UpdateContext passes in the Graphics object to work with.
	/// </summary>
	public interface IRenderer {
		void UpdateContext(System.Drawing.Graphics graphics);
		void Clear(System.Drawing.Color color);
		void FillRectangle(Rectangle bounds, Color color);
		void FillRectangle(Rectangle bounds, Brush brush);
		void FillRectangle(RectangleF bounds, System.Drawing.Drawing2D.HatchStyle hatch, Color color, Color backColor);
		void FillRectangle(RectangleF bounds, System.Drawing.Drawing2D.HatchStyle hatch, Color color);
		void DrawRectangle(RectangleF bounds, Pen pen);
		void DrawRectangle(RectangleF bounds, Color color, float thickness);
		void DrawBoundedText(string text, NativeFont font, Color color, RectangleF bounds, StringAlignment alignment, StringAlignment lineAlignment);
		void DrawText(string text, Color textColor, Color glowTextColor, NativeFont font, RectangleF bounds, StringAlignment alignment, float strokeSize);
		void DrawImage(Image image, Rectangle bounds);
	}
	public interface IGroupValueProvider {
		object GroupValue { get; }
	}
	/// <summary>
	/// Carries highlight and selection state for one element and nests through Children. GroupValue
	/// is inherited from IGroupValueProvider.
	/// </summary>
	public interface IInteractiveElement : IGroupValueProvider {
		bool IsHighlighted { get; set; }
		bool IsSelected { get; set; }
		IEnumerable<IInteractiveElement> Children { get; }
		bool IsGroup { get; }
		 object Source { get; }
	}
	/// <summary>
	/// Exposes the elements that take part in selection, the group info manager, and a call that
	/// raises the selection-changed notification.
	/// </summary>
	public interface ISupportSelectionContainer {
		IEnumerable<IInteractiveElement> ActualItems { get; }
		GroupInfoManager GroupInfoManager { get; }
		void RaiseSelectionChanged();
	}
	/// <summary>
	/// Host control contract. Changing and Changed bracket a modification, and Invalidate requests
	/// a redraw. It also exposes skin state, design mode, the client area and the listener that
	/// receives selection events.
	/// </summary>
	public interface ITreeMapContainer {
		void Changed();
		void Changing();
		void Invalidate();
		bool IsSkinActive { get; }
		ITreeMapEventsListener EventsListener { get; }
		bool DesignMode { get; }
		Rectangle ClientRectangle {get; }
	}
	public interface IStyleProvider {
		TreeMapItemLeafStyle LeafStyle { get; }
		TreeMapItemGroupStyle GroupStyle { get; }
	}
	public interface IOwnedElement {
		object Owner { get; set; }
	}
	public interface ITreeMapStyleOwner {
		void OnStyleChanged();
	}
	public interface ITreeMapEventsListener {
		void OnSelectionChanged(SelectionChangedEventArgs e);
	}
	public interface ISupportDesignerUpdate {
		void RaiseDesignerControlChanged();
		void RaiseDesignerControlChanging();
	}
}

namespace DevExpress.XtraTreeMap {
	public interface IDefaultStyleProvider {
		TreeMapItemLeafStyle DefaultLeafStyle { get; }
		TreeMapItemGroupStyle DefaultGroupStyle { get; }
	}
}
