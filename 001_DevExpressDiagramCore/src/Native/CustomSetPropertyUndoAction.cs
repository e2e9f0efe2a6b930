/*
 * Callback signature that receives an item, its old and new property values, and an action type.
 */
namespace DevExpress.Diagram.Core.Native {
	public delegate void CustomSetPropertyUndoAction<T>(T item, object oldValue, object newValue, ActionType actionType);
}
