/*
 * An immutable pairing of a position with a parameter description. Both values are fixed at
 * construction and are exposed only through read-only properties.
 */
using System.Windows;

namespace DevExpress.Diagram.Core {
	public class ParameterViewInfo {
		readonly Point pointCore;
		readonly ParameterDescription parameterDescriptionCore;
		public Point Point { get { return pointCore; } }
		public ParameterDescription ParameterDescription { get { return parameterDescriptionCore; } }
		public ParameterViewInfo(Point point, ParameterDescription parameterDescription) {
			pointCore = point;
			parameterDescriptionCore = parameterDescription;
		}
	}
}
