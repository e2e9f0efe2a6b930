/*
 * Describes adjustable shape parameters. ParameterCollection is a read-only list of descriptions.
 * Each ParameterDescription pairs a default value with two delegates that convert between a
 * parameter value and a point, using the shape's width, height and the full parameter array.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;

namespace DevExpress.Diagram.Core {
    public class ParameterCollection : ReadOnlyCollection<ParameterDescription> {
        public static ParameterCollection Create(params ParameterDescription[] parameters) {
            return new ParameterCollection(parameters);
        }
        /// <summary>
        /// ReadOnlyCollection wraps the given list instead of copying it, so later changes to that
        /// list show through.
        /// </summary>
        public ParameterCollection(IList<ParameterDescription> parameters) : base(parameters) {}
    }

    public class ParameterDescription {
        readonly ParameterValueGetter getValue;
        readonly ParameterPointGetter getPoint;
        readonly double defaultValue;

        public ParameterDescription(ParameterValueGetter getValue, ParameterPointGetter getPoint, double defaultValue) {
            this.getValue = getValue;
            this.getPoint = getPoint;
            this.defaultValue = defaultValue;
        }

        public double DefaultValue { get { return defaultValue; } }
        public Point GetPoint(Size size, double[] parameters, double value) { return getPoint(size.Width, size.Height, parameters, value); }
        public double GetValue(Size size, double[] parameters, Point localPoint) { return getValue(size.Width, size.Height, parameters, localPoint); }
    }
}
