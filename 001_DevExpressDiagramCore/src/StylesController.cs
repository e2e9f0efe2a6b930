/*
 * Tracks which styles are applied to one diagram item and keeps them in step as its style ids,
 * theme style id and style providers change. Each StyleInfo found through the root diagram's
 * controller or through a provider is applied to the item and recorded in appliedStyles. Removal
 * undoes both, matched by StyleId. Most mutating methods end with ApplyCustomStyles, which
 * forwards to the item only when the separate customStyles list has changed since the last
 * forward. With no root diagram, new ids are not resolved.
 */
using DevExpress.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	sealed class StylesController {
		readonly IDiagramItem item;
		readonly List<StyleInfo> appliedStyles = new List<StyleInfo>();
		readonly List<object> customStyles = new List<object>();
		internal readonly CustomStyleIdCollection CustomStyleIds;
		DiagramItemStyleId actualThemeStyleId;
		bool customStylesChanged;

		IDiagramControl Diagram { get { return item.GetRootDiagram(); } }
		DiagramItemController Controller { get { return item.Controller; } }

		public StylesController(IDiagramItem item) {
			this.item = item;
			CustomStyleIds = new CustomStyleIdCollection(this);
		}
		public void AddStyleId(object id) {
			CustomStyleIds.Add(new SerializableObjectWrapper { Value = id });
		}
		public void RemoveStyleId(object id) {
			// The matches are copied first, because removing from the collection while enumerating
			// it would throw. Every wrapper holding an equal id is removed, since duplicates can
			// be added.
			foreach(var item in CustomStyleIds.Where(x => Equals(x.Value, id)).ToArray())
				CustomStyleIds.Remove(item);
		}
		internal bool HasStyleFromProvider(ICustomStyleProvider provider) {
			return appliedStyles.Any(x => (object)x.Provider == (object)provider);
		}
		internal void ClearCustomStyles() {
			appliedStyles.ForEach(x => x.Style.Remove(item));
			appliedStyles.Clear();
			ApplyCustomStyles();
		}
		internal void UpdateCustomStyle(IDiagramControl diagram) {
			if(diagram == null) return;
			// Clearing first also drops the old theme style, so the theme update below only adds
			// the new one. After that, the item and collection ids are resolved again through the
			// diagram.
			ClearCustomStyles();
			UpdateThemeStyleIdCore(diagram);
			ApplyStyles(diagram.Controller.FindCustomStyle);
			ApplyCustomStyles();
		}
		internal void OnCustomStyleIdChanged(object oldId) {
			UpdateItemCustomStyle(oldId, item.CustomStyleId);
			ApplyCustomStyles();
		}
		internal void UpdateThemeStyleId(IDiagramControl diagram = null) {
			UpdateThemeStyleIdCore(diagram);
			ApplyCustomStyles();
		}
		internal IEnumerable<object> CustomStyles { get { return customStyles; } }
		internal void AddCustomStyle(object style) {
			// This only marks the list as changed. The item sees the change at the next
			// ApplyCustomStyles call made by another method.
			customStyles.Add(style);
			customStylesChanged = true;
		}
		internal void RemoveCustomStyle(object style) {
			if(customStyles.Remove(style))
				customStylesChanged = true;
		}
		internal void AddStyleProvider(ICustomStyleProvider provider) {
			if(Diagram == null) return;
			ApplyStyles((item, id) => provider.GetStyleInfo(item, id));
			ApplyCustomStyles();
		}
		internal void RemoveStyleProvider(ICustomStyleProvider provider) {
			if(Diagram == null) return;
			// Ids that lost their provider style are resolved again through the diagram
			// controller, so each falls back to the diagram's style where one exists.
			object[] removedIds = RemoveStyles(x => (object)x.Provider == (object)provider);
			removedIds.ForEach(x => AddItemCustomStyleCore(x));
			ApplyCustomStyles();
		}
		internal void AddItemCustomStyle(object styleId, IDiagramControl diagram = null) {
			AddItemCustomStyleCore(styleId, diagram);
			ApplyCustomStyles();
		}
		internal void RemoveItemCustomStyle(object styleId) {
			RemoveItemCustomStyleCore(styleId);
			ApplyCustomStyles();
		}
		void UpdateThemeStyleIdCore(IDiagramControl diagram = null) {
			ValidateDiagram(ref diagram);
			DiagramItemStyleId newId = item.GetActualStyleId();
			UpdateItemCustomStyle(actualThemeStyleId, newId, diagram);
			actualThemeStyleId = newId;
		}
		object[] RemoveStyles(Func<StyleInfo, bool> filter) {
			StyleInfo[] removingStyles = appliedStyles.Where(filter).ToArray();
			object[] removedIds = removingStyles.Select(x => x.StyleId).ToArray();
			removingStyles.ForEach(x => {
				x.Style.Remove(item);
				appliedStyles.Remove(x);
			});
			return removedIds;
		}
		void ApplyStyles(Func<IDiagramItem, object, StyleInfo> findStyle) {
			IEnumerable<object> styleIds = item.CustomStyleId.Yield<object>().Concat(CustomStyleIds.Select(x => x.Value));
			List<StyleInfo> styleInfos = styleIds
				.Select(styleId => styleId.With(x => findStyle(item, x))).Where(x => x != null).ToList();
			// Styles already applied under any of the newly found ids are removed first.
			// Re-resolving an id therefore replaces its style instead of stacking a second one.
			RemoveStyles(x => styleInfos.Any(y => Equals(y.StyleId, x.StyleId)));
			styleInfos.ForEach(x => x.Style.Apply(item));
			appliedStyles.AddRange(styleInfos);
		}
		void UpdateItemCustomStyle(object oldId, object newId, IDiagramControl diagram = null) {
			ValidateDiagram(ref diagram);
			if(oldId != null) RemoveItemCustomStyleCore(oldId);
			if(newId != null) AddItemCustomStyleCore(newId, diagram);
		}
		void AddItemCustomStyleCore(object styleId, IDiagramControl diagram = null) {
			ValidateDiagram(ref diagram);
			if(diagram == null) return;
			StyleInfo newStyle = diagram.Controller.FindCustomStyle(item, styleId);
			if(newStyle != null) {
				newStyle.Style.Apply(item);
				appliedStyles.Add(newStyle);
			}
		}
		void RemoveItemCustomStyleCore(object styleId) {
			RemoveStyles(x => Equals(x.StyleId, styleId));
		}
		void ValidateDiagram(ref IDiagramControl diagram) {
			diagram = diagram ?? this.Diagram;
		}
		void ApplyCustomStyles() {
			if(customStylesChanged) {
				customStylesChanged = false;
				item.ApplyCustomStyles();
			}
		}
	}
}
