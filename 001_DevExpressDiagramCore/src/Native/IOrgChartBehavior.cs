using System;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// The data binding of an org chart: each record's parent is found through ParentMember (matched against
	/// KeyMember) or its children through ChildrenPath / ChildrenSelector; the depths limit what is generated and
	/// expanded at first.
	/// </summary>
	public interface IOrgChartBehavior : IDataBindingBehaviorBase {
		string ParentMember { get; }
		string ChildrenPath { get; }
		IChildrenSelector ChildrenSelector { get; }
		int GenerationDepth { get; }
		int ExpansionDepth { get; }
		ExpandSubordinatesButtonMode ExpandSubordinatesButtonMode { get; }
		DiagramLayoutKind LayoutKind { get; }
		object CreateConnectorDataContext(object parent, object child);
	}
}
