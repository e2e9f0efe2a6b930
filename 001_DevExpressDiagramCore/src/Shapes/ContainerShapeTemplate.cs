/*
 * Extends the segment-based shape template for container shapes. It supplies a container-specific
 * evaluation context, a container description and container defaults for editor bounds. An
 * optional ActualPadding expression computes the inner padding from the header height, the header
 * padding and the padding. When ActualPadding or EditorBounds is not set,
 * ContainerShapeDescription supplies the defaults.
 */
namespace DevExpress.Diagram.Core.Shapes {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using DevExpress.Diagram.Core.Shapes;
	using DevExpress.Diagram.Core.Design;
	using DevExpress.Diagram.Core.TypeConverters;
	using DevExpress.Diagram.Core.Shapes.Native;
	using DevExpress.Data.Filtering;
	using DevExpress.Data.Filtering.Helpers;
	public class ContainerShapeTemplate : BaseShapeTemplate {
		[TypeConverter(typeof(CriteriaOperatorConverter))]
		[XmlIgnore]
		public CriteriaOperator ActualPadding { get; set; }
		[DefaultValue("")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute(AttributeName = "ActualPadding")]
		[CLSCompliant(false)]
		[DXHelpExclude(true)]
		public string ___ActualPadding {
			get { return XmlConversions.CriteriaOperatorToString(ActualPadding); }
			set { ActualPadding = XmlConversions.CriteriaOperatorFromString(value); }
		}
		/// <summary>
		/// Because the base CreateContext calls this override, shape geometry, connection points
		/// and editor bounds are all evaluated in a ContainerShapeContext.
		/// </summary>
		internal override ShapeContext CreateShapeContext(Size size, double[] parameters) {
			return new ContainerShapeContext(size, parameters);
		}
		internal override ShapeDescriptionBase CreateDescription(Func<string, string> getShapeName) {
			// The description is keyed by the template Id, and its display name comes from the
			// caller's lookup.
			return ContainerShapeDescription.CreateTemplateShape(Id, getShapeName(Id), this);
		}
		internal override Rect GetDefaultEditorBounds(Size size, double[] parameters) {
			return ContainerShapeDescription.GetDefaultEditorBounds(size.Width, size.Height, parameters);
		}
		public ThicknessInfo GetActualPadding(Size size, double headerHeight, ThicknessInfo headerPadding, ThicknessInfo padding) {
			if(ReferenceEquals(ActualPadding, null))
				return ContainerShapeDescription.GetDefaultActualPadding(size.Width, size.Height, headerHeight, headerPadding, padding);
			// The header height and the two paddings are flattened into the parameter array that
			// the expression sees, in the order GetContainerParameters gives.
			var context = CreateShapeContext(size, ContainerShapeDescription.GetContainerParameters(headerHeight, headerPadding, padding).ToArray());
			// The result must be a ThicknessInfo. The to-absolute and to-ratio functions are bound
			// to this size so the expression can convert between the two units.
			return (ThicknessInfo)context.Evaluate(ActualPadding, new List<ICustomFunctionOperator>() { new CreatePaddingFunction(), ContainerShapeContext.CreateToAbsoluteFunction(size), ContainerShapeContext.CreateToRatioFunction(size) });
		}
	}
}
