/*
 * Subscription hub for diagram events: each method takes an Action over that event's argument
 * interface and returns a Subscription. Hiding and Hidden, and likewise Showing and Shown, form
 * before-and-after pairs for an item's subordinates, and only the Hiding and Showing arguments
 * carry a settable RecreateSubordinatesCollection.
 */
using DevExpress.Diagram.Core.Native;
using System;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramEvents {
		/// <summary>
		/// The serializable and editable property hooks hand handlers a
		/// PropertyDescriptorCollection; the cache-key hook lets them assign a CacheKey object
		/// instead.
		/// </summary>
		Subscription SubscribeCustomGetSerializableItemProperties(Action<IDiagramCustomGetSerializableItemPropertiesEventArgs> handler);
		Subscription SubscribeCustomGetEditableItemProperties(Action<IDiagramCustomGetEditableItemPropertiesEventArgs> handler);
		Subscription SubscribeCustomGetEditableItemPropertiesCacheKey(Action<IDiagramCustomGetEditableItemPropertiesCacheKeyEventArgs> handler);
		Subscription SubscribeCustomItemAdorners(Action<IDiagramCustomItemAdornersEventArgs> handler);
		/// <summary>
		/// Mouse-move feedback arguments give a nullable DocumentPoint, so handlers must allow for
		/// it being absent.
		/// </summary>
		Subscription SubscribeCustomMouseMoveFeedback(Action<IDiagramCustomMouseMoveFeedbackEventArgs> handler);
		Subscription SubscribeContainerShowHeaderChanged(Action<IDiagramContainerShowHeaderChangedEventArgs> handler);
		Subscription SubscribeShowingEditor(Action<IDiagramShowingEditorEventArgs> handler);
		Subscription SubscribeItemsChanged(Action<IDiagramItemsChangedEventArgs> handler);
		Subscription SubscribeHasChangesChangedInternal(Action<IDiagramHasChangesChangedInternalEventArgs> handler);
		Subscription SubscribeDocumentLoaded(Action<IDiagramDocumentLoadedEventArgs> handler);
		/// <summary>
		/// Image-load handlers read ImageData and may set ImageSource, with the root transaction
		/// available.
		/// </summary>
		Subscription SubscribeCustomLoadImage(Action<IDiagramCustomLoadImageEventArgs> handler);
		Subscription SubscribeCustomGetCollapseButtonState(Action<IDiagramCustomGetCollapseButtonStateEventArgs> handler);
		Subscription SubscribeSubordinatesHiding(Action<IDiagramSubordinatesHidingEventArgs> handler);
		Subscription SubscribeSubordinatesHidden(Action<IDiagramSubordinatesHiddenEventArgs> handler);
		Subscription SubscribeSubordinatesShowing(Action<IDiagramSubordinatesShowingEventArgs> handler);
		Subscription SubscribeSubordinatesShown(Action<IDiagramSubordinatesShownEventArgs> handler);
	}
}
