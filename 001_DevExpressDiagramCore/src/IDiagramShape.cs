/*
 * IDiagramShapeBase adds editor bounds to an item, and IDiagramShape adds the shape description,
 * its parameters, a read-only geometry, text content and its background. CanChangeParameter
 * defaults to true.
 */
using System.ComponentModel;
using System.Windows;
using DevExpress.Utils.Serializing;

namespace DevExpress.Diagram.Core {
	public interface IDiagramShapeBase : IDiagramItem {
		Rect EditorBounds { get; }
	}
	public interface IDiagramShape : IDiagramShapeBase {
		[DiagramCategory(DiagramCategory.Appearance), XtraSerializableProperty]
		ShapeDescription Shape { get; set; }
		[XtraSerializableProperty]
		DiagramDoubleCollection Parameters { get; set; }
		ShapeGeometry ShapeGeometry { get; }
		[DiagramCategory(DiagramCategory.Common), DefaultValue(null), XtraSerializableProperty]
		string Content { get; set; }
		[XtraSerializableProperty]
		BrushInfo ContentBackground { get; set; }
		[DiagramCategory(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
		bool CanChangeParameter { get; set; }
	}
}
