/*
 * Converts shape descriptions to and from the text form "stencilId.shapeId", and to an
 * InstanceDescriptor. Stencils are searched in three places in turn: the diagram control found in
 * the converter context, the stencils registered with DiagramToolboxRegistrator, and its default
 * stencils. Subclasses choose which shapes of a stencil are offered as standard values and which
 * id is written when no stencil owns a shape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace DevExpress.Diagram.Core.TypeConverters
{
	public abstract class ShapeDescriptionConverterBase : TypeConverter
	{
		private const string Separator = ".";
		/// <summary>
		/// The parts are joined without escaping, so a stencil id may itself contain dots;
		/// ConvertFrom copes with that by trying every prefix.
		/// </summary>
		internal static string GetSerializationId(string stencilId, string shapeId)
		{
			return stencilId + Separator + shapeId;
		}
		private static string ConvertShapeDescriptionToString(ITypeDescriptorContext context, ShapeDescriptionBase shape, string defaultSerializationId)
		{
			DiagramStencil stencil = GetStencilByShape(context, shape);
			return stencil != null ? GetSerializationId(stencil.Id, shape.Id) : defaultSerializationId;
		}
		/// <summary>
		/// Yields the Stencils of the context's instance when that instance is an IDiagramControl,
		/// and an empty sequence otherwise, so callers never receive null.
		/// </summary>
		internal static global::System.Collections.Generic.IEnumerable<DiagramStencil> GetLocalStencils(ITypeDescriptorContext context)
		{
            IDiagramControl diagramControl = DevExpress.Internal.MayBe.With(context, x => x.Instance) as IDiagramControl;
			IEnumerable<DiagramStencil> stencils = DevExpress.Internal.MayBe.With(diagramControl, x => x.Stencils);
			return stencils ?? Enumerable.Empty<DiagramStencil>();
		}
        private static DiagramStencil GetStencilByShape(ITypeDescriptorContext context, ShapeDescriptionBase shape)
        {
            // Local stencils are tried first, then registered ones, then defaults; the result is
            // null when none of them contains the shape.
            DiagramStencil localStencil = DevExpress.Internal.MayBe.With(GetLocalStencils(context), x => x.FirstOrDefault(s => s.ContainsShape(shape)));
            return localStencil ?? DiagramToolboxRegistrator.GetStencilByShape(shape) ?? DiagramToolboxRegistrator.GetDefaultStencilByShape(shape);
        }
		private static global::System.Collections.Generic.IEnumerable<DiagramStencil> GetStencilsById(ITypeDescriptorContext context, string stencilId)
		{
			// Collects up to three stencils with this id, in the order local, registered, default,
			// and drops those that aren't found.
			DiagramStencil localStencil = DevExpress.Internal.MayBe.With(GetLocalStencils(context), (IEnumerable<DiagramStencil> x) => x.FirstOrDefault(s => s.Id == stencilId));
			DiagramStencil[] stencils = new DiagramStencil[]
			{
				localStencil,
				DiagramToolboxRegistrator.GetStencil(stencilId),
				DiagramToolboxRegistrator.GetDefaultStencil(stencilId)
			};
			return stencils.Where(x => x != null);
		}
		private static System.ComponentModel.Design.Serialization.InstanceDescriptor ConvertShapeDescriptionToInstanceDescriptor(ShapeDescriptionBase shape)
		{
			// Only registered stencils are consulted here, and null is returned without one; the
			// descriptor combines the stencil's owner type with the shape id.
			DiagramStencil stencil = DiagramToolboxRegistrator.GetStencilByShape(shape);
			if(stencil != null)
			{
				Type shapesType = ShapeRegistratorHelper.GetShapeOwner(stencil.Id);
				return TypeConverterHelper.CreateInstanceDescriptor(shapesType, shape.Id);
			}
			return null;
		}
		private static void ValidateStencilsOnConvertFromString(IEnumerable<DiagramStencil> stencils, string stencilId)
		{
			if(!stencils.Any())
				throw new ArgumentException("Invalid shape category", stencilId);
		}
		private static void ValidateShapeDescriptionOnConvertFromString(ShapeDescriptionBase description, string shapeId)
		{
			if(description == null)
				throw new ArgumentException("Invalid shape name", shapeId);
		}
		/// <summary>
		/// The base TypeConverter already handles conversion to string, so only InstanceDescriptor
		/// is added here.
		/// </summary>
		public sealed override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor) || base.CanConvertTo(context, destinationType);
		}
		public sealed override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if(sourceType == typeof(string))
				return true;
			return base.CanConvertFrom(context, sourceType);
		}
		public sealed override object ConvertTo(ITypeDescriptorContext context, global::System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if(destinationType == null)
				throw new ArgumentNullException("destinationType");
			// A shape becomes "stencilId.shapeId" when its stencil is found, and the subclass's
			// DefaultSerializationId otherwise; the InstanceDescriptor conversion yields null for
			// shapes outside registered stencils.
			return TypeConverterHelper.ConvertTo<ShapeDescriptionBase>(value, destinationType, () => base.ConvertTo(context, culture, value, destinationType), shape => ConvertShapeDescriptionToString(context, shape, DefaultSerializationId), shape => ConvertShapeDescriptionToInstanceDescriptor(shape), null);
		}
		public sealed override object ConvertFrom(ITypeDescriptorContext context, global::System.Globalization.CultureInfo culture, object value)
		{
			string stringValue = value as string;
			if(stringValue != null)
			{
				// Empty parts are discarded, so doubled or trailing dots don't produce empty ids.
				string[] subStrings = stringValue.Split(Separator.Single()).Where(x => !string.IsNullOrEmpty(x)).ToArray();
				// Every proper prefix is a candidate stencil id: "A.B.C" gives "A" and "A.B",
				// which always leaves at least one part for the shape; a single part gives no
				// candidates and fails the check below.
				IEnumerable<string> stencilIds = global::System.Linq.Enumerable.Range(1, Math.Max(0, subStrings.Length - 1)).Select(x => string.Join(Separator, subStrings.Take(x)));
				IEnumerable<DiagramStencil> stencils = stencilIds.SelectMany(x => GetStencilsById(context, x));
				// The offending part is named in the exception only when the text has exactly two
				// parts.
				ValidateStencilsOnConvertFromString(stencils, subStrings.Length == 2 ? subStrings[0] : null);
				ShapeDescriptionBase description = stencils
					.Select(x => x.GetShapeBase(stringValue.Substring(x.Id.Length + 1)))
					.FirstOrDefault(x => x!=null);
				ValidateShapeDescriptionOnConvertFromString(description, subStrings.Length == 2 ? subStrings[1] : null);
				return description;
			}
			return base.ConvertFrom(context, culture, value);
		}
		public sealed override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		/// <summary>
		/// Exclusive standard values limit editors to the listed ids.
		/// </summary>
		public sealed override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}
		public sealed override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Lists only the registered stencils, not those of the context's control, each paired
			// with the shapes the subclass selects.
			var source = DiagramToolboxRegistrator.Stencils.SelectMany(category => GetShapesFromCategory(category).Select(shape => GetSerializationId(category.Id, shape.Id))).ToList();
			return new StandardValuesCollection(source);
		}
		/// <summary>
		/// Written by ConvertTo when no stencil is found for a shape.
		/// </summary>
		internal abstract string DefaultSerializationId { get; }
		/// <summary>
		/// Chooses which shapes of a stencil appear among the standard values.
		/// </summary>
		internal abstract IEnumerable<ShapeDescriptionBase> GetShapesFromCategory(DiagramStencil category);
	}
    public class ShapeDescriptionConverter : ShapeDescriptionConverterBase
    {
        /// <summary>
        /// Falls back to the basic rectangle and offers every regular shape of a stencil.
        /// </summary>
        internal override string DefaultSerializationId { get { return GetSerializationId(BasicShapes.StencilId, BasicShapes.Rectangle.Id); } }
        internal override IEnumerable<ShapeDescriptionBase> GetShapesFromCategory(DiagramStencil category) { return category.Shapes; }
    }
	public sealed class ContainerShapeDescriptionConverter : ShapeDescriptionConverterBase
	{
		/// <summary>
		/// The container variant offers a stencil's container shapes and falls back to the plain
		/// container.
		/// </summary>
		internal override string DefaultSerializationId { get { return GetSerializationId(StandardContainers.StencilId, StandardContainers.Plain.Id); } }
		internal sealed override IEnumerable<ShapeDescriptionBase> GetShapesFromCategory(DiagramStencil category) { return category.ContainerShapes; }
	}
	/// <summary>
	/// Obsolete alias, hidden from editors; it behaves exactly as ShapeDescriptionConverter.
	/// </summary>
	[Obsolete("Use the ShapeDescriptionConverter class instead."), EditorBrowsable(EditorBrowsableState.Never)]
	public class ShapeDescriptionTypeConverter : ShapeDescriptionConverter { }
}
