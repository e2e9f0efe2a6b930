/*
 * Turns a Size and a parameter list into geometry, connection points and editor bounds by calling
 * the stored getters with width and height. A null parameter list becomes an empty sequence before
 * any getter sees it. Missing getters get defaults: the editor bounds become the whole shape
 * rectangle, the style id null and the background flag false. Connection points are empty when no
 * getter was given. Editor bounds are stored wrapped in a new ShapeTextSettings on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DevExpress.Diagram.Core {
	public delegate ShapeGeometry ShapeGetter(double width, double height, IEnumerable<double> parameters);
	public delegate IEnumerable<Point> ShapeConnectionPointsGetter(double width, double height, IEnumerable<double> parameters);
	/// <summary>
	/// Where the text editor of a shape lies, for a size and the shape's parameters.
	/// </summary>
	public sealed class ShapeTextSettings {
		public ShapeTextSettings(Rect editorBounds) {
			EditorBounds = editorBounds;
		}
		public Rect EditorBounds { get; private set; }
	}
	public delegate ShapeTextSettings ShapeTextSettingsGetter(double width, double height, IEnumerable<double> parameters);
	/// <summary>
	/// The common part of shape and container descriptions: the geometry, connection points, editor bounds and style
	/// of a shape kind, computed for a size and parameters.
	/// </summary>
	public abstract class ShapeDescriptionBase : ItemDescriptionBase {
		internal readonly ShapeGetter getShapeCore;
		internal readonly ShapeConnectionPointsGetter getShapeConnections;
		internal readonly ShapeTextSettingsGetter getTextSettingsCore;
		internal readonly Func<DiagramItemStyleId> getStyleId;
		internal readonly Func<bool> getUseBackgroundAsForeground;
		internal ShapeDescriptionBase(string id, Func<string> getName, Func<Size> getDefaultSize, ShapeGetter getShape, ShapeConnectionPointsGetter getConnectionPoints, EditorBoundsGetter getEditorBounds, Func<DiagramItemStyleId> getStyleId, Func<bool> getUseBackgroundAsForeground)
			: base(id, getName, getDefaultSize) {
			this.getShapeCore = getShape;
			this.getShapeConnections = getConnectionPoints;
			// The default editor covers the full shape: width 100 and height 75 give Rect(0, 0,
			// 100, 75).
			this.getTextSettingsCore = CreateTextSettingsGetter(getEditorBounds ?? ((w, h, p) => new Rect(0, 0, w, h)));
			this.getStyleId = getStyleId ?? (() => null);
			this.getUseBackgroundAsForeground = getUseBackgroundAsForeground ?? (() => false);
		}
		/// <summary>
		/// Every call builds a new ShapeTextSettings around the bounds; ShapeDescription.Update
		/// unwraps it again through EditorBounds.
		/// </summary>
		internal static ShapeTextSettingsGetter CreateTextSettingsGetter(EditorBoundsGetter getEditorBounds) {
			return (w, h, p) => new ShapeTextSettings(getEditorBounds(w, h, p));
		}
		public string Id { get { return idCore; } }
		public string Name { get { return getName(); } }
		public Size DefaultSize { get { return getDefaultSize(); } }
		public DiagramItemStyleId StyleId { get { return getStyleId(); } }
		public bool UseBackgroundAsForeground { get { return getUseBackgroundAsForeground(); } }
		public ShapeGeometry GetShape(Size size, IEnumerable<double> parameters) {
			return getShapeCore(size.Width, size.Height, parameters ?? Enumerable.Empty<double>());
		}
		public IEnumerable<Point> GetConnectionPoints(Size size, IEnumerable<double> parameters) {
			// A description built without a connection getter reports no points here, rather than
			// the side midpoints that ShapeDescription.Create adds.
			return getShapeConnections == null ? Enumerable.Empty<Point>() : getShapeConnections(size.Width, size.Height, parameters ?? Enumerable.Empty<double>());
		}
		public Rect GetEditorBounds(Size size, IEnumerable<double> parameters) {
			return getTextSettingsCore(size.Width, size.Height, parameters ?? Enumerable.Empty<double>()).EditorBounds;
		}
		internal abstract ItemTool CreateTool();
		public override string ToString() {
			// Name calls the name getter on each use, so the text follows whatever that getter
			// returns at the time.
			return Name;
		}
	}
}
