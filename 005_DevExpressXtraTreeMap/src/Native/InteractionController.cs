/*
 * Drives hover highlighting and forwards clicks to selection. On each mouse move it hit-tests the
 * pointer, takes the last element of the hit-test result and makes it the highlighted one.
 * Highlighting is set on that element and recursively on all its children; the previous element is
 * cleared first, and then the tree map is asked to refresh highlighting. Clicks use the same
 * last-hit rule and always go to the SelectionController with the current modifier keys, even when
 * highlighting is disabled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeMap.Drawing;
namespace DevExpress.XtraTreeMap.Native {
	public class InteractionController {
		InnerTreeMap treeMap;
		bool enableHighlighting = true;
		/// <summary>
		/// Element whose subtree currently has IsHighlighted set; null when nothing is highlighted.
		/// </summary>
		IInteractiveElement highlightedElement;
		public bool EnableHighlighting { 
			get { return enableHighlighting; }
			set {
				if(enableHighlighting != value) {
					enableHighlighting = value;
					// Switching highlighting either way drops the current highlight.
					UpdateHighlightedElement(null);
				}
			}
		}
		public InteractionController(InnerTreeMap treeMap) {
			this.treeMap = treeMap;
		}
		void SetElementHighlighting(IInteractiveElement element, bool value) {
			if(element == null)
				return;
			element.IsHighlighted = value;
			if(element.IsGroup) {
				foreach(IInteractiveElement child in element.Children) {
					SetElementHighlighting(child, value);
				}
			}
		}
		protected internal void UpdateHighlightedElement(IInteractiveElement item) {
			// Repeated moves over the same element return here, so UpdateHighlighting runs only
			// when the highlighted element actually changes.
			if(item != highlightedElement) {
				SetElementHighlighting(highlightedElement, false);
				highlightedElement = item;
				SetElementHighlighting(highlightedElement, true);
				treeMap.UpdateHighlighting();
			}
		}
		public void OnMouseLeave(System.EventArgs e) {
			if (!EnableHighlighting)
				return;
			UpdateHighlightedElement(null);
		}
		public void OnMouseMove(MouseEventArgs e) {
			if (!EnableHighlighting)
				return;
			IHitTestableElement[] hitTestResult = treeMap.HitTestController.HitTest(e.Location);
			if(hitTestResult.Length > 0) {
				// The cast yields null when the last hit is not interactive, which clears the
				// highlight.
				UpdateHighlightedElement(hitTestResult[hitTestResult.Length - 1] as IInteractiveElement);
			} else {
				UpdateHighlightedElement(null);
			}
		}
		public void OnMouseClick(MouseEventArgs e) {
			IHitTestableElement[] hitTestResult = treeMap.HitTestController.HitTest(e.Location);
			IInteractiveElement newSelectedItem = hitTestResult.Length > 0 ? hitTestResult[hitTestResult.Length - 1] as IInteractiveElement : null;
			treeMap.SelectionController.UpdateSelection(newSelectedItem, Control.ModifierKeys);
		}
	}
}
