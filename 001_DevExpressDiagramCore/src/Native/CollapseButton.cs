/*
 * Collapse button states, plus a collapsible diagram item whose collapsed flag and content are
 * serialized, with defaults of false and null.
 */
using System.ComponentModel;
using DevExpress.Utils.Serializing;
namespace DevExpress.Diagram.Core.Native {
	public enum CollapseButtonState {
		Expand, Collapse, Hidden
	}
	public interface ICollapsableContainer : IDiagramItem {
		[DefaultValue(false)]
		[XtraSerializableProperty]
		bool IsCollapsed { get; set; }
		[DefaultValue(null)]
		[XtraSerializableProperty]
		string Content { get; set; }
	}
}
