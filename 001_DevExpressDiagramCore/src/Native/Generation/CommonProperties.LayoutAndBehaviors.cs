/*
 * Builds generation metadata for two groups of properties: the diagram control's automatic-layout
 * settings, and the data-binding and org-chart behaviors, the latter grouped into PropertiesInfo
 * objects under a caller-supplied class name. Every entry comes from the generic Property helper.
 * The helper takes a lambda that selects an interface property and reads the property's name, type
 * and attributes through reflection. It fills in a default value, a default-value attribute and a
 * category where the caller passed null, then hands everything to a non-generic Property overload.
 * Arguments such as "null", "Refresh()" or "controller.OnItemsSourceChanged()" are passed on as
 * text, not evaluated here.
 */
using DevExpress.Diagram.Core.Layout;
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.ComponentModel;
namespace DevExpress.Diagram.Core.Native.Generation {
	public static partial class CommonProperties {
		/// <summary>
		/// Returns 26 layout entries, all in DiagramCategory.Layout, public and for Platform.All,
		/// grouped by option category: nine TreeLayout, six SugiyamaLayout, eight TipOverTreeLayout
		/// and three CircularLayout. No default text is given, so each default is derived from the
		/// IDiagramControl property. With a null updatePropertyName the interface names are kept.
		/// Otherwise a call such as ("CircularLayoutOrder", OptionCategory.CircularLayout) decides
		/// the generated name.
		/// </summary>
		static PropertyInfo[] CreateDiagramControlLayoutPropertyInfos(Func<string, OptionCategory, string> updatePropertyName = null) {
			return new PropertyInfo[] { 
				Property((IDiagramControl x) => x.TreeLayoutHorizontalSpacing, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TreeLayoutVerticalSpacing, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TreeLayoutDirection, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TreeLayoutAlignment, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TreeLayoutIsCompact, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TreeLayoutSplitMode, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TreeLayoutConnectorsRouting, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TreeLayoutBreadthAlignment, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TreeLayoutDepthAlignment, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TreeLayout, false, null, Platform.All, updatePropertyName),

				Property((IDiagramControl x) => x.SugiyamaLayoutColumnSpacing, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.SugiyamaLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.SugiyamaLayoutLayerSpacing, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.SugiyamaLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.SugiyamaLayoutDirection, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.SugiyamaLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.SugiyamaLayoutConnectorsRouting, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.SugiyamaLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.SugiyamaLayoutColumnsAlignment, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.SugiyamaLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.SugiyamaLayoutLayersAlignment, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.SugiyamaLayout, false, null, Platform.All, updatePropertyName),

				Property((IDiagramControl x) => x.TipOverTreeLayoutDirection, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TipOverTreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TipOverTreeLayoutOffsetMode, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TipOverTreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TipOverTreeLayoutOffset, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TipOverTreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TipOverTreeLayoutVerticalSpacing, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TipOverTreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TipOverTreeLayoutSplitMode, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TipOverTreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TipOverTreeLayoutConnectorsRouting, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TipOverTreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TipOverTreeLayoutHorizontalAlignment, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TipOverTreeLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.TipOverTreeLayoutVerticalAlignment, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.TipOverTreeLayout, false, null, Platform.All, updatePropertyName),

				Property((IDiagramControl x) => x.CircularLayoutNodesSpacing, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.CircularLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.CircularLayoutOrder, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.CircularLayout, false, null, Platform.All, updatePropertyName),
				Property((IDiagramControl x) => x.CircularLayoutStartAngle, null, null, null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.CircularLayout, false, null, Platform.All, updatePropertyName)
			};
		}
		/// <summary>
		/// Builds the members shared by data-binding behaviors as two arrays: settable properties,
		/// then the read-only CanRefresh. Most settable properties call Refresh() on change. The
		/// source properties call controller.OnItemsSourceChanged() instead and are split by
		/// platform: ItemsSource only for Platform.WPF, DataSource from IOrgChartBehaviorWin only
		/// for Platform.Win. KeyMember puts the same TypeConverter text in both the Windows and WPF
		/// attribute slots, while its default-value attribute slot stays null and is derived.
		/// </summary>
		public static PropertiesInfo CreateDiagramDataBindingBehaviorBaseProperties(string className) {
			return new PropertiesInfo(className, new[] { 
				Property((IDataBindingBehaviorBase x) => x.KeyMember, "null", "Refresh()", null, null, "TypeConverter(typeof(OrgChartBehaviorDataMemberConverter))", null, "TypeConverter(typeof(OrgChartBehaviorDataMemberConverter))", DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
				Property((IDataBindingBehaviorBase x) => x.ItemsSource, null, "controller.OnItemsSourceChanged()", null, null, null, null, null, DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.WPF, null),
				Property((IOrgChartBehaviorWin x) => x.DataSource, "null", "controller.OnItemsSourceChanged()", null, null, "AttributeProvider(typeof(IListSource))", null, null, DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.Win, null),
				Property((IDataBindingBehaviorBase x) => x.ClearExistingItems, "true", "Refresh()", null, null, null, null, null, DiagramCategory.Behavior, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
				Property((IDataBindingBehaviorBase x) => x.ConnectorsZOrder, "default(ConnectorsZOrder)", "Refresh()", null, null, null, null, null, DiagramCategory.Behavior, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null) }, new[] { 
				ReadOnlyProperty((IDataBindingBehaviorBase x) => x.CanRefresh, Modifier.Private, null, false, null, null, PropertyModifier.Public, OptionCategory.Default, true, DiagramCategory.PropertyChanged, Platform.All) });
		}
		/// <summary>
		/// Builds the org-chart behavior's properties. ChildrenSelector passes a null category and
		/// browsable false, so its category comes only from a DiagramCategoryAttribute on the
		/// interface property, or stays null. LayoutKind defaults to DiagramLayoutKind.Tree and on
		/// change calls controller.ApplyAutoLayout() rather than Refresh(). GenerationDepth and
		/// ExpansionDepth default to the text "-1" and name no change handler.
		/// </summary>
		public static PropertiesInfo CreateDiagramOrgChartBehaviorProperties(string className) {
			return new PropertiesInfo(className, new[] { 
				Property((IOrgChartBehavior x) => x.ChildrenPath, "null", "Refresh()", null, null, null, null, null, DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
				Property((IOrgChartBehavior x) => x.ChildrenSelector, "null", "Refresh()", null, null, null, null, null, null, false, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
				Property((IOrgChartBehavior x) => x.ParentMember, "null", "Refresh()", null, null, "TypeConverter(typeof(OrgChartBehaviorDataMemberConverter))", null, "TypeConverter(typeof(OrgChartBehaviorDataMemberConverter))", DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
 
				Property((IOrgChartBehavior x) => x.LayoutKind, "DiagramLayoutKind.Tree", "controller.ApplyAutoLayout()", null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
				Property((IOrgChartBehavior x) => x.GenerationDepth, "-1", null, null, null, null, null, null, DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
				Property((IOrgChartBehavior x) => x.ExpansionDepth, "-1", null, null, null, null, null, null, DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
 
				Property((IOrgChartBehavior x) => x.ExpandSubordinatesButtonMode, "ExpandSubordinatesButtonMode.Default", "controller.OnExpandSubordinatesButtonModeChanged()", null, null, null, null, null, DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null) });
		}
		/// <summary>
		/// Builds the connector-based behavior's properties. Its LayoutKind defaults to
		/// DiagramLayoutKind.Sugiyama and calls Refresh(), unlike the org-chart LayoutKind, which
		/// uses Tree and ApplyAutoLayout. ConnectorsSource passes a null default rather than the
		/// text "null", so its default is derived from the reflected property.
		/// </summary>
		public static PropertiesInfo CreateDiagramDataBindingBehaviorProperties(string className) {
			return new PropertiesInfo(className, new[] { 
				Property((IDataBindingBehavior x) => x.ConnectorFromMember, "null", "Refresh()", null, null, null, null, null, DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
				Property((IDataBindingBehavior x) => x.ConnectorToMember, "null", "Refresh()", null, null, null, null, null, DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
				Property((IDataBindingBehavior x) => x.ConnectorsSource, null, "controller.OnConnectorsSourceChanged()", null, null, null, null, null, DiagramCategory.Data, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null),
				Property((IDataBindingBehavior x) => x.LayoutKind, "DiagramLayoutKind.Sugiyama", "Refresh()", null, null, null, null, null, DiagramCategory.Layout, null, null, PropertyModifier.Public, OptionCategory.Default, false, null, Platform.All, null) });
		}
		static PropertyInfo Property<T, TProperty>(
			Expression<Func<T, TProperty>> property,
			string @default = null,
			string changed = null,
			string coerce = null,
			string converter = null,
			string winAttributes = null,
			string defaultValueAttribute = null,
			string wpfAttributes = null,
			DiagramCategory? category = null,
			bool? browsable = null,
			string commonAttributes = null,
			PropertyModifier propertyModifier = PropertyModifier.Public,
			OptionCategory optionCategory = OptionCategory.Default,
			bool generateChangedEvent = false,
			DiagramCategory? changedEventCategory = null,
			Platform platform = Platform.All,
			Func<string, OptionCategory, string> updatePropertyName = null) {
			// The lambda body must be a plain member access such as x => x.KeyMember. Any other
			// shape, such as a conversion wrapping the member, makes this cast throw
			// InvalidCastException.
			var realPropertyName = ((MemberExpression)property.Body).Member.Name;
			var type = typeof(TProperty);
			// Looks the property up by name on T. The attribute lookup below needs a match,
			// because Attribute.GetCustomAttribute rejects a null member.
			var propertyInfo = typeof(T).GetProperty(realPropertyName);
			// Only a missing default is derived from the reflected property and its type; an
			// explicit string is kept as given.
			if(@default == null)
				@default = GetCustomDefaultValue(propertyInfo, type);
			if(defaultValueAttribute == null)
				defaultValueAttribute = GetCustomDefaultValueAttribute(propertyInfo, type);
			// Read on every call but used only when the caller's category is null.
			var categoryAttribute = GetDiagramCategoryAttributeValue(propertyInfo);
			// Reflection above always uses the real interface name; only the generated name goes
			// through the callback, which also receives the option category.
			var propertyName = updatePropertyName == null ? realPropertyName : updatePropertyName(realPropertyName, optionCategory);
			// The type text comes from TProperty, the lambda's return type, not from the reflected
			// property.
			var typeFullName = GetTypeDisplayName(type);
			string defaultValue = @default;
			string changedValue = changed;
			string coerceValue = coerce;
			string converterValue = converter;
			string winAttributesValue = winAttributes;
			string defaultValueAttributeValue = defaultValueAttribute;
			string wpfAttributesValue = wpfAttributes;
			// An explicit category wins over the attribute. The layout entries pass
			// DiagramCategory.Layout and so ignore any attribute, while ChildrenSelector passes
			// null and gets the attribute's value or null. All other values pass through unchanged
			// to the non-generic overload.
			return Property(propertyName, typeFullName, defaultValue, changedValue, coerceValue, converterValue, winAttributesValue, defaultValueAttributeValue, wpfAttributesValue, category != null ? category.GetValueOrDefault() : categoryAttribute, browsable, commonAttributes, propertyModifier, optionCategory,
				generateChangedEvent, changedEventCategory, platform);
		}
		/// <summary>
		/// Returns the CategoryId of the property's DiagramCategoryAttribute, or null when it has
		/// none. Attribute.GetCustomAttribute throws AmbiguousMatchException if more than one such
		/// attribute is found.
		/// </summary>
		static DiagramCategory? GetDiagramCategoryAttributeValue(System.Reflection.PropertyInfo property) {
			var diagramCategoryAttribute = Attribute.GetCustomAttribute(property, typeof(DiagramCategoryAttribute)) as DiagramCategoryAttribute;
			if(diagramCategoryAttribute == null)
				return null;
			return diagramCategoryAttribute.CategoryId;
		}
	}
}
