/*
 * Builds the generation metadata for the diagram control: GetDiagramControlPropertiesInfo joins
 * the regular and layout property descriptions into one array, adds a fixed list of read-only
 * property descriptions, and wraps both under one group name. The static readonly fields can only
 * be assigned during type initialization, so each item kind's property set stays fixed once the
 * class is loaded.
 */
using System;
using System.Linq;
namespace DevExpress.Diagram.Core.Native.Generation {
	public static partial class CommonProperties {
		public static readonly PropertiesInfo DiagramItem;
		public static readonly PropertiesInfo DiagramRoot;
		public static readonly PropertiesInfo DiagramItem_Win;
		public static readonly PropertiesInfo DiagramShape;
		public static readonly PropertiesInfo DiagramConnector;
		public static readonly PropertiesInfo DiagramContainerBase;
		public static readonly PropertiesInfo DiagramContainer;
		public static readonly PropertiesInfo DiagramList;
		public static readonly PropertiesInfo DiagramStack;
		public static readonly PropertiesInfo CollapsableContainer;
		public static readonly PropertiesInfo DiagramImage;
		#region shared info
		/// <summary>
		/// The optional callback is passed unchanged to CreateDiagramControlLayoutPropertyInfos, so
		/// a caller that omits it hands that builder null.
		/// </summary>
		public static PropertiesInfo GetDiagramControlPropertiesInfo(Func<string, OptionCategory, string> updateLayoutPropertiesName = null) {
			string groupName = "DiagramControl";
			// Concat keeps the order (regular properties first, then layout ones) and removes no
			// duplicates; ToArray runs the lazy sequence once here, before PropertiesInfo receives
			// it.
			var properties = CreateDiagramControlPropertyInfos()
				.Concat(CreateDiagramControlLayoutPropertyInfos(updateLayoutPropertiesName)).ToArray();
			// Only PointerTool uses the typed lambda overload; the rest name their type as a
			// string. Default values are code expressions given as strings, and only HasChanges is
			// Protected and carries an update call.
			var readOnlyProperties = new ReadOnlyPropertyInfo[] {
				ReadOnlyProperty<IDiagramControl, DiagramTool>(x => x.PointerTool, type: Modifier.Private, defaultValue: "DiagramController.DefaultTool", generateBindable:  false, category: OptionCategory.Behavior),
				ReadOnlyProperty("RootToolsModel", "SelectionToolsModel<IDiagramItem>", type: Modifier.Private),
				ReadOnlyProperty("SelectionModel", "SelectionModel<IDiagramItem>", type: Modifier.Private),
				ReadOnlyProperty("SelectionToolsModel", "SelectionToolsModel<IDiagramItem>", type: Modifier.Private),
				ReadOnlyProperty("PrimarySelection", "DiagramItem", type: Modifier.Private),
				ReadOnlyProperty("IsTextEditMode", "bool", type: Modifier.Private, generateBindable: true, notification: DiagramCategory.DiagramItems),
				ReadOnlyProperty("CanUndo", "bool", type: Modifier.Private, generateBindable: true, notification: DiagramCategory.DiagramPropertyChanged),
				ReadOnlyProperty("CanRedo", "bool", type: Modifier.Private, generateBindable: true, notification: DiagramCategory.DiagramPropertyChanged),
				ReadOnlyProperty("HasChanges", "bool", type: Modifier.Protected, generateBindable: true, update: "Controller.OnHasChangesChanged()", notification: DiagramCategory.DiagramPropertyChanged),
				ReadOnlyProperty("Title", "string", type: Modifier.Private, defaultValue: "DiagramController.DefaultFileName", generateBindable: true, notification: DiagramCategory.DiagramPropertyChanged),
				ReadOnlyProperty("LastShapeStyles", "ReadOnlyCollection<DiagramItemStyleId>", type: Modifier.Private, defaultValue: "DiagramShapeStyleId.Styles"),
				ReadOnlyProperty("IsContainerToolsVisible", "bool", type: Modifier.Private),
				ReadOnlyProperty("IsImageToolsVisible", "bool", type: Modifier.Private),
			};
			// The group name is paired with both arrays to form the result.
			return new PropertiesInfo(groupName, properties, readOnlyProperties);
		}
		#endregion
	}
}
