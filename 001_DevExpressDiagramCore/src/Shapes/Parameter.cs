/*
 * Defines one parameter of a shape template as four CriteriaOperator expressions. For XML, each
 * expression is stored as a string attribute through a hidden twin property that converts via
 * XmlConversions. GetPoint evaluates Point with the size and the value, together with a
 * CreatePoint function, and expects a Point back. GetValue evaluates Value with the size and the
 * dragged point, then clamps the result by Min and Max, which are evaluated with the size and the
 * shape's current parameters. CreateDescription wraps both methods as width-and-height delegates
 * in a ParameterDescription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Diagram.Core.Shapes.Native;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core.Shapes {
	/// <summary>
	/// A parameter of a shape template: where its handle lies for a value (Point, with P the value), the value for a
	/// dragged handle (Value, with P/X/Y the point), its bounds (Min, Max, with the shape's parameters) and default.
	/// </summary>
	public sealed class Parameter {
		/// <summary>
		/// The operator objects are not written to XML directly; the string properties below carry
		/// them as attributes.
		/// </summary>
		[TypeConverter(typeof(CriteriaOperatorConverter)), XmlIgnore]
		public CriteriaOperator Point { get; set; }
		[TypeConverter(typeof(CriteriaOperatorConverter)), XmlIgnore]
		public CriteriaOperator Value { get; set; }
		[TypeConverter(typeof(CriteriaOperatorConverter)), XmlIgnore]
		public CriteriaOperator Min { get; set; }
		[TypeConverter(typeof(CriteriaOperatorConverter)), XmlIgnore]
		public CriteriaOperator Max { get; set; }
		[XmlAttribute, DefaultValue(0d)]
		public double DefaultValue { get; set; }
		[XmlAttribute(AttributeName = "Point"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true)]
		public string ___Point {
			get { return XmlConversions.CriteriaOperatorToString(Point); }
			set { Point = XmlConversions.CriteriaOperatorFromString(value); }
		}
		[XmlAttribute(AttributeName = "Value"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true)]
		public string __Value {
			get { return XmlConversions.CriteriaOperatorToString(Value); }
			set { Value = XmlConversions.CriteriaOperatorFromString(value); }
		}
		[XmlAttribute(AttributeName = "Min"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true)]
		public string ___Min {
			get { return XmlConversions.CriteriaOperatorToString(Min); }
			set { Min = XmlConversions.CriteriaOperatorFromString(value); }
		}
		[XmlAttribute(AttributeName = "Max"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true)]
		public string ___Max {
			get { return XmlConversions.CriteriaOperatorToString(Max); }
			set { Max = XmlConversions.CriteriaOperatorFromString(value); }
		}
		internal Point GetPoint(Size size, double[] parameters, double value) {
			// Only the size and the value reach this expression. If the result is not a Point, the
			// cast throws InvalidCastException.
			return (Point)new PointGetterContext(size, value).Evaluate(Point, new List<ICustomFunctionOperator> { new CreatePointFunction() });
		}
		internal double GetValue(Size size, double[] parameters, Point localPoint) {
			double value = Convert.ToDouble(new ValueGetterContext(size, localPoint).Evaluate(Value, null));
			var bounds = new ShapeContext(size, parameters);
			// A missing bound leaves that side open. Min is applied before Max, so Max wins when
			// they cross: 120 with Min 0 and Max 100 gives 100.
			if(!ReferenceEquals(Min, null))
				value = Math.Max(value, Convert.ToDouble(bounds.Evaluate(Min, null)));
			if(!ReferenceEquals(Max, null))
				value = Math.Min(value, Convert.ToDouble(bounds.Evaluate(Max, null)));
			return value;
		}
		internal ParameterDescription CreateDescription() {
			// The first delegate turns a dragged point into a value and the second turns a value
			// into a handle position, both from a bare width and height.
			return new ParameterDescription((w, h, p, point) => GetValue(new Size(w, h), p, point), (w, h, p, value) => GetPoint(new Size(w, h), p, value), DefaultValue);
		}
	}
}
