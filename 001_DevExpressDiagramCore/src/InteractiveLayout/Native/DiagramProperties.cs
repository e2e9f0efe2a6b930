/*
 * Provides property descriptors for diagram-level settings, each built from a property expression
 * on IDiagramControl.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.InteractiveLayout.Native {
	public static class DiagramProperties {
		/// <summary>
		/// PageSize is wrapped in a proxy descriptor that reaches the control through an
		/// IDiagramRoot's Diagram property, so it can be read from a root object. The other
		/// descriptors apply directly to the control.
		/// </summary>
		public readonly static PropertyDescriptor PageSizeProperty = ProxyPropertyDescriptor.Create<IDiagramRoot>(ExpressionHelper.GetProperty((IDiagramControl x) =>  x.PageSize), x => x.Diagram);
		public readonly static PropertyDescriptor LineJumpProperty = ExpressionHelper.GetProperty((IDiagramControl x) => x.LineJumpStyle);
		public readonly static PropertyDescriptor LineJumpPlacementProperty = ExpressionHelper.GetProperty((IDiagramControl x) => x.LineJumpPlacement);
		public readonly static PropertyDescriptor LineJumpSizeProperty = ExpressionHelper.GetProperty((IDiagramControl x) => x.LineJumpSize);
		public readonly static PropertyDescriptor PageMarginProperty = ExpressionHelper.GetProperty((IDiagramControl x) => x.PageMargin);
	}
}
