/*
 * Exposes five static style identifiers that each forward to an identifier defined on another
 * class: four shape variants and one connector style. Each getter reads the target value on every
 * access rather than storing a copy of it. The attributes hide these members from editor
 * completion and flag their use with compiler warnings that point to the replacement.
 */
using System;
using System.ComponentModel;
namespace DevExpress.Diagram.Core {
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class DefaultDiagramStyleId {
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use the DiagramShapeStyleId.Variant1 instead.")]
		public static DiagramItemStyleId Variant1 { get { return DiagramShapeStyleId.Variant1; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use the DiagramShapeStyleId.Variant2 instead.")]
		public static DiagramItemStyleId Variant2 { get { return DiagramShapeStyleId.Variant2; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use the DiagramShapeStyleId.Variant3 instead.")]
		public static DiagramItemStyleId Variant3 { get { return DiagramShapeStyleId.Variant3; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use the DiagramShapeStyleId.Variant4 instead.")]
		public static DiagramItemStyleId Variant4 { get { return DiagramShapeStyleId.Variant4; } }
		/// <summary>
		/// Unlike the four variants above, Subtle1 forwards to the connector style class rather
		/// than the shape style class.
		/// </summary>
		[Obsolete("Use the DiagramConnectorStyleId.Subtle1 instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static DiagramItemStyleId Subtle1 { get { return DiagramConnectorStyleId.Subtle1; } }
	}
}
