using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Item helpers the core calls on IDiagramItem: styles, text, properties, level, bounds, cloning and bindings.
	/// </summary>
	public static class DiagramItemActions {
		internal static StylesController Styles(this IDiagramItem item) {
			return item.Controller.StylesController;
		}
		public static ItemStylePair<T> WithStyle<T>(this T item, IDiagramItemStyle style) where T : IDiagramItem {
			return new ItemStylePair<T>(item, style);
		}
		/// <summary>
		/// The theme style the item shows: its own, else its kind's default.
		/// </summary>
		public static DiagramItemStyleId GetActualStyleId(this IDiagramItem item) {
			return item.ThemeStyleId ?? item.Controller.GetDefaultStyleId();
		}
		public static string GetTextPropertyValue(this IDiagramItem item) {
			return item.Controller.GetTextProperty().With(x => x.GetValue(item) as string);
		}
		public static IEnumerable<PropertyDescriptor> GetEditableProperties(this IDiagramItem item) {
			return item.Controller.GetEditablePropertiesCore();
		}
		/// <summary>
		/// The names of the properties the item leaves out of its lists (the platform items leave out none).
		/// </summary>
		public static IEnumerable<string> GetHiddenProperties(this IDiagramItem item) {
			return Enumerable.Empty<string>();
		}
		/// <summary>
		/// How deep the item is nested: 1 for the diagram's own items.
		/// </summary>
		public static int GetLevel(this IDiagramItem item) {
			return item.GetParents().Count();
		}
		public static bool AllowAttachConnector(this IDiagramItem item, ConnectorPointType pointType) {
			bool? own = pointType == ConnectorPointType.Begin ? item.CanAttachConnectorBeginPoint : item.CanAttachConnectorEndPoint;
			DiagramItemController parent = item.ParentItem().With(x => x.Controller);
			return own ?? (parent == null || (pointType == ConnectorPointType.Begin ? parent.GetItemsCanAttachConnectorBeginPoint() : parent.GetItemsCanAttachConnectorEndPoint()));
		}
		public static Rect GetDiagramRenderBounds(this IDiagramItem item) {
			return item.RotatedDiagramBounds().BoundedRect();
		}
		public static Point GetDiagramRotationCenter(this IDiagramItem item) {
			return item.ActualDiagramBounds().GetCenter();
		}
		/// <summary>
		/// Makes copies of the item through the diagram's item serializer (a new copy each call).
		/// </summary>
		public static Func<IDiagramItem> GetCloner(this IDiagramItem item, IDiagramControl diagram) {
			IDiagramItemsSerializer serializer = diagram.Controller.CopyPasteSerializer;
			string text = serializer.Serialize(new[] { item });
			return () => serializer.Deserialize(text).Single();
		}
		/// <summary>
		/// Sets the property from the values of the data context's members whenever one of them changes; the result
		/// stops it.
		/// </summary>
		public static Action ApplyBinding(this IDiagramItem item, string propertyName, string[] memberNames, Func<object[], object> evaluate, Func<object, object> evaluateBack) {
			PropertyDescriptor property = TypeDescriptor.GetProperties(item)[propertyName];
			object dataContext = item.DataContext;
			if(property == null || dataContext == null)
				return null;
			PropertyDescriptorCollection members = TypeDescriptor.GetProperties(dataContext);
			Action update = () => {
				object[] values = memberNames.Select(x => members[x].With(m => m.GetValue(dataContext))).ToArray();
				object value = evaluate(values);
				if(value != null && !property.PropertyType.IsInstanceOfType(value))
					value = property.Converter.CanConvertFrom(value.GetType()) ? property.Converter.ConvertFrom(value) : Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
				property.SetValue(item, value);
			};
			update();
			var notifier = dataContext as INotifyPropertyChanged;
			if(notifier == null)
				return () => { };
			PropertyChangedEventHandler handler = (s, e) => {
				if(string.IsNullOrEmpty(e.PropertyName) || memberNames.Contains(e.PropertyName))
					update();
			};
			notifier.PropertyChanged += handler;
			return () => notifier.PropertyChanged -= handler;
		}
		public static DiagramRootController Controller(this IDiagramRoot root) {
			return (DiagramRootController)root.Controller;
		}
	}
	/// <summary>
	/// The controller of a diagram's root item.
	/// </summary>
	public class DiagramRootController : DiagramItemController {
		public DiagramRootController(IDiagramRoot item) : base(item) { }
		/// <summary>
		/// The root lays its items out as a container does.
		/// </summary>
		internal override InteractiveLayout.LayoutTraits GetLayoutTraits() {
			return InteractiveLayout.LayoutTraits.Create<IDiagramContainerBase>((IDiagramRoot)Item, new InteractiveLayout.Native.ContainerLayoutBehavior());
		}
		/// <summary>
		/// The items (nested ones included) whose bounds meet the rect.
		/// </summary>
		public IEnumerable<IDiagramItem> GetItems(Rect bounds) {
			return Item.NestedItems.SelectMany(x => x.GetSelfAndChildren()).Where(x => x.GetDiagramRenderBounds().IntersectsWith(bounds)).ToArray();
		}
	}
}
