/*
 * Works out which collapse or expand button a diagram item shows. ToAdornerVisibilityMode maps
 * button-mode settings onto visibility modes. GetState uses the item's visibility mode together
 * with its controller's runtime state, namely whether the item is visible and whether it has
 * subordinates. The designer variants ignore that runtime state. The template variant also hides
 * the button on every item whose level is not 1.
 */
using DevExpress.Diagram.Core;
using System;

namespace DevExpress.Diagram.Core.Native {
	static class CollapseButtonStateHelper {
		public static CollapseButtonVisibilityMode ToAdornerVisibilityMode(this ExpandSubordinatesButtonMode mode) {
			switch (mode) {
				case ExpandSubordinatesButtonMode.Default:
					return CollapseButtonVisibilityMode.HasSubordinates;
				case ExpandSubordinatesButtonMode.None:
					return CollapseButtonVisibilityMode.Never;
				case ExpandSubordinatesButtonMode.LookupChildrenInSource:
					return CollapseButtonVisibilityMode.HasSubordinates;
				case ExpandSubordinatesButtonMode.AlwaysVisible:
					return CollapseButtonVisibilityMode.Always;
				default:
					// Any value not listed above throws.
					throw new InvalidOperationException("mode");
			}
		}
		public static CollapseButtonState GetState(IDiagramItem item) {
			// The button is hidden when the item is not visible, cannot hide subordinates, or has
			// mode Never.
			if (!item.Controller.ActualIsVisible || !item.CanHideSubordinates || item.CollapseButtonVisibilityMode == CollapseButtonVisibilityMode.Never)
				return CollapseButtonState.Hidden;
			// In mode Always the button shows even with no subordinates. In the other modes the
			// controller must report subordinates.
			bool hasButton = item.CollapseButtonVisibilityMode == CollapseButtonVisibilityMode.Always || item.Controller.HasSubordinates;
			if (hasButton) {
				// Expand is offered when the subordinates are hidden, and Collapse when they are
				// shown.
				if (!item.AreSubordinatesVisible)
					return CollapseButtonState.Expand;
				return CollapseButtonState.Collapse;
			}
			return CollapseButtonState.Hidden;
		}
		public static CollapseButtonState GetDesignerState(IDiagramItem item) {
			return GetDesignerStateCore(item, false);
		}
		public static CollapseButtonState GetTemplateDesignerState(IDiagramItem item) {
			return GetDesignerStateCore(item, true);
		}
		static CollapseButtonState GetDesignerStateCore(IDiagramItem item, bool hideForSubordinates) {
			// Only the template designer sets hideForSubordinates, which suppresses the button
			// below or above level 1.
			bool forceHide = hideForSubordinates && item.GetLevel() != 1;
			if (item.CanHideSubordinates && item.CollapseButtonVisibilityMode != CollapseButtonVisibilityMode.Never && !forceHide) {
				if (!item.AreSubordinatesVisible)
					return CollapseButtonState.Expand;
				return CollapseButtonState.Collapse;
			}
			return CollapseButtonState.Hidden;
		}
	}
}
