/*
 * Describes one kind of shape through delegates that run on every read, so its name, default size,
 * parameters and quick flag are recomputed each time; the only cached value is
 * ParameterCollection. The internal constructor replaces a missing parameter getter with an empty
 * list and a missing quick getter with false. The first Create also supplies the four side
 * midpoints as connection points. The second Create wraps fixed values in closures and uses a 100
 * by 75 default size. Update builds a new description with the same id, taking each getter it is
 * given and keeping the current one otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A kind of shape: its geometry, connection points and editor bounds for a size and parameters, and the
	/// default values of its parameters.
	/// </summary>
	[TypeConverter(typeof(ShapeDescriptionConverter))]
	public sealed class ShapeDescription : ShapeDescriptionBase {
		readonly Func<IEnumerable<ParameterDescription>> getParameters;
		readonly Func<bool> getIsQuick;
		internal ShapeDescription(string id, Func<string> getName, Func<Size> getDefaultSize, ShapeGetter getShape, ShapeConnectionPointsGetter getConnectionPoints, EditorBoundsGetter getEditorBounds, Func<IEnumerable<ParameterDescription>> getParameters, Func<DiagramItemStyleId> getStyleId, Func<bool> getIsQuick, Func<bool> getUseBackgroundAsForeground = null)
			: base(id, getName, getDefaultSize, getShape, getConnectionPoints, getEditorBounds, getStyleId, getUseBackgroundAsForeground) {
			// Because null getters are replaced here, Parameters and GetDefaultParameters can call
			// them without null checks.
			this.getParameters = getParameters ?? (() => Enumerable.Empty<ParameterDescription>());
			this.getIsQuick = getIsQuick ?? (() => false);
		}
		public static ShapeDescription Create(string shapeId, Func<string> getName, Func<Size> getDefaultSize, ShapeGetter getShape, ShapeConnectionPointsGetter getConnectionPoints = null, EditorBoundsGetter getEditorBounds = null, Func<IEnumerable<ParameterDescription>> getParameters = null, Func<DiagramItemStyleId> getStyleId = null, Func<bool> getIsQuick = null, Func<bool> getUseBackgroundAsForeground = null) {
			// The midpoints are used only when no connection getter is given, and they ignore the
			// parameters: width 100 and height 75 give (50,0), (100,37.5), (50,75) and (0,37.5).
			return new ShapeDescription(shapeId, getName, getDefaultSize, getShape, getConnectionPoints ?? ((w, h, p) => GetDefaultConnectionPoints(w, h)), getEditorBounds, getParameters, getStyleId, getIsQuick, getUseBackgroundAsForeground);
		}
		public static ShapeDescription Create(string shapeId, string name, ShapeGetter getShape, Size? defaultSize = null, ShapeConnectionPointsGetter getConnectionPoints = null, EditorBoundsGetter getEditorBounds = null, DiagramItemStyleId styleId = null, bool isQuick = false) {
			// The size is captured once, so every DefaultSize read returns the same value.
			Size size = defaultSize ?? new Size(100, 75);
			// Passing null for the parameter getter gives this shape no parameters. A null styleId
			// here becomes a getter that returns null.
			return Create(shapeId, () => name, () => size, getShape, getConnectionPoints, getEditorBounds, null, () => styleId, () => isQuick);
		}
		/// <summary>
		/// The middles of the four sides of the shape's bounds.
		/// </summary>
		internal static IEnumerable<Point> GetDefaultConnectionPoints(double width, double height) {
			return new[] { new Point(width / 2, 0), new Point(width, height / 2), new Point(width / 2, height), new Point(0, height / 2) };
		}
		public bool IsQuick { get { return getIsQuick(); } }
		public IEnumerable<ParameterDescription> Parameters { get { return getParameters(); } }
		/// <summary>
		/// This field is assigned only by ParameterCollection, which fills it on first read. Later
		/// reads keep that list even if the parameter getter would now return another one.
		/// </summary>
		IList<ParameterDescription> parameterCollection;
		/// <summary>
		/// The parameters, read once (an item's parameter values follow this order).
		/// </summary>
		public IList<ParameterDescription> ParameterCollection { get { return parameterCollection ?? (parameterCollection = Parameters.ToList()); } }
		public DiagramDoubleCollection GetDefaultParameters() {
			// The defaults come in Parameters order and are read afresh from the getter. For
			// example, parameters with defaults 10 and 0.5 give the collection [10, 0.5].
			return new DiagramDoubleCollection(Parameters.Select(x => x.DefaultValue));
		}
		public ShapeDescription Update(Func<string> getName = null, Func<Size> getDefaultSize = null, ShapeGetter getShape = null, ShapeConnectionPointsGetter getConnectionPoints = null, EditorBoundsGetter getEditorBounds = null, Func<IEnumerable<ParameterDescription>> getParameters = null, Func<DiagramItemStyleId> getStyleId = null, Func<bool> getIsQuick = null) {
			// The base stores only a text-settings getter, so when no editor-bounds getter is
			// given, the current one is unwrapped to its EditorBounds; the constructor wraps it
			// again. The background-as-foreground getter cannot be replaced here and is always
			// carried over.
			return new ShapeDescription(Id, getName ?? this.getName, getDefaultSize ?? this.getDefaultSize, getShape ?? this.getShapeCore, getConnectionPoints ?? this.getShapeConnections,
				getEditorBounds ?? ((w, h, p) => this.getTextSettingsCore(w, h, p).EditorBounds), getParameters ?? this.getParameters, getStyleId ?? this.getStyleId, getIsQuick ?? this.getIsQuick, this.getUseBackgroundAsForeground);
		}
		internal override ItemTool CreateTool() {
			return new ShapeTool(this);
		}
	}
}
