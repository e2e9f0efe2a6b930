// Plain stand-in for the vendor suite's org chart behaviour of the WinForms diagram control: the settings of the
// diagram core's org chart data binding (records with a key and a parent key), and the items it generates, which
// show each record's text.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.XtraDiagram {
	public class DiagramOrgChartBehavior : IOrgChartBehavior {
		sealed class CallbackStyle : IDiagramItemStyle {
			readonly Action<IDiagramItem> apply, remove;
			public CallbackStyle(Action<IDiagramItem> apply, Action<IDiagramItem> remove) {
				this.apply = apply;
				this.remove = remove;
			}
			public void Apply(IDiagramItem item) { apply(item); }
			public void Remove(IDiagramItem item) { remove(item); }
		}
		OrgChartController controller;
		public DiagramOrgChartBehavior() {
			GenerationDepth = ExpansionDepth = -1;
			LayoutKind = DiagramLayoutKind.Tree;
		}
		public IEnumerable ItemsSource { get; set; }
		public string KeyMember { get; set; }
		public string ParentMember { get; set; }
		public string ChildrenPath { get; set; }
		public IChildrenSelector ChildrenSelector { get; set; }
		/// <summary>
		/// The record member shown as an item's text (the record itself when none).
		/// </summary>
		public string TextMember { get; set; }
		public int GenerationDepth { get; set; }
		public int ExpansionDepth { get; set; }
		public ExpandSubordinatesButtonMode ExpandSubordinatesButtonMode { get; set; }
		public DiagramLayoutKind LayoutKind { get; set; }
		public bool ClearExistingItems { get; set; }
		public ConnectorsZOrder ConnectorsZOrder { get; set; }
		public IDiagramControl Diagram { get; private set; }
		public IDiagramControl TemplateDiagram { get; set; }
		public bool CanRefresh { get; private set; }
		/// <summary>
		/// Generates the diagram's items from the records.
		/// </summary>
		public void Attach(DiagramControl diagram) {
			Diagram = diagram;
			controller = new OrgChartController(this);
			controller.OnItemsSourceChanged();
			controller.OnAttached();
		}
		public IDiagramControl CreateDiagram() { return new DiagramControl(); }
		public ItemStylePair<IDiagramItem> CreateItem(object dataItem) { return null; }
		public ItemStylePair<IDiagramConnector> CreateConnector(object fromDataItem, object toDataItem) { return null; }
		public IDiagramItemStyle GetSimpleItemStyle(object dataItem) {
			string text = Convert.ToString(TextMember == null ? dataItem : PropertyDescriptorHelper.TryGetValue(dataItem, TextMember).GetValueOrDefault(null));
			return new CallbackStyle(item => ((DiagramShape)item).Content = text, item => ((DiagramShape)item).Content = null);
		}
		public IDiagramItemStyle CreateDataContextStyle(object dataItem) {
			return new CallbackStyle(item => item.DataContext = dataItem, item => item.DataContext = null);
		}
		public Action<IDiagramControl, IEnumerable<IDiagramItem>> GetApplyLayoutMethod() { return null; }
		public bool ReadyToPopulateItems(IDiagramControl diagram) { return true; }
		public void SetCanRefresh(bool canRefresh) { CanRefresh = canRefresh; }
		public object CreateConnectorDataContext(object parent, object child) { return null; }
		/// <summary>
		/// These generate and update hooks raise nothing in this stub, so items stay as the core
		/// makes them, where the library raises events that let handlers replace or change each
		/// item and connector.
		/// </summary>
		public void RaiseGenerateItem(ref IDiagramItem item, object dataObject, DataBindingControllerBase controller) { }
		public void RaiseUpdateItem(IDiagramItem item, object dataObject) { }
		public void RaiseGenerateConnector(ref IDiagramConnector connector, object dataObject, object from, object to, DataBindingControllerBase controller) { }
		public void RaiseUpdateConnector(IDiagramConnector connector, object dataObject, object from, object to) { }
		/// <summary>
		/// Always goes on to the default layout, where the library first lets a handler lay the
		/// items out itself.
		/// </summary>
		public HandledEventResult RaiseCustomLayoutItems(IEnumerable<IDiagramItem> items, IEnumerable<IDiagramConnector> connectors, Action defaultLayoutAction) { return HandledEventResult.Proceed; }
		public void RaiseItemsGenerated(IEnumerable<IDiagramItem> generatedItems, IEnumerable<IDiagramConnector> generatedConnectors) { }
	}
}
