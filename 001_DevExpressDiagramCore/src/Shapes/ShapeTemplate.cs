using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Xml.Serialization;

namespace DevExpress.Diagram.Core.Shapes {
	/// <summary>
	/// A shape defined by data: figures on a grid of rows and columns, connection points and parameters.
	/// </summary>
	public sealed class ShapeTemplate : BaseShapeTemplate {
		readonly List<Parameter> parametersCore = new List<Parameter>();
		[XmlAttribute, DefaultValue(false)]
		public bool IsQuick { get; set; }
		public List<Parameter> Parameters { get { return parametersCore; } }
		internal override ShapeDescriptionBase CreateDescription(Func<string, string> getShapeName) {
			string id = Id;
			Func<double[]> noParameters = () => new double[0];
			return ShapeDescription.Create(id, () => getShapeName(id), () => DefaultSize,
				(w, h, p) => GetShape(new Size(w, h), GetParameters(p)),
				(w, h, p) => GetConnectionPoints(new Size(w, h), GetParameters(p)),
				(w, h, p) => GetEditorBounds(new Size(w, h), GetParameters(p)),
				() => Parameters.Select(x => x.CreateDescription()).ToArray(),
				() => Style,
				() => IsQuick,
				() => UseBackgroundAsForeground);
		}
		/// <summary>
		/// The given parameters, with the defaults for any that are missing.
		/// </summary>
		double[] GetParameters(IEnumerable<double> parameters) {
			double[] given = (parameters ?? Enumerable.Empty<double>()).ToArray();
			return Parameters.Select((x, i) => i < given.Length ? given[i] : x.DefaultValue).Concat(given.Skip(Parameters.Count)).ToArray();
		}
	}
}
