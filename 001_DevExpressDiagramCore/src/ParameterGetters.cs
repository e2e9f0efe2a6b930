using System.Windows;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The value of a shape parameter for a point the user drags its handle to.
	/// </summary>
	public delegate double ParameterValueGetter(double width, double height, double[] parameters, Point localPoint);
	/// <summary>
	/// Where the handle of a shape parameter lies for a value.
	/// </summary>
	public delegate Point ParameterPointGetter(double width, double height, double[] parameters, double value);
}
