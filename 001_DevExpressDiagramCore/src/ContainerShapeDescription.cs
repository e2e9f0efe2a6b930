/*
 * Describes a diagram container shape as a set of delegates for default size, outline, connection
 * points, editor bounds, content padding, style and the foreground flag. The factories Create,
 * CreateTemplateShape and CreateSvgShape each fill those delegates, and Create falls back to the
 * static defaults here when an argument is null. Update returns a new description instead of
 * changing this one. The default editor-bounds and padding getters both work from a header height,
 * which GetContainerParameters places first in the parameter list, so a header band sits above the
 * container's content.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Diagram.Core.Shapes;
    using DevExpress.Internal;
    using DevExpress.Diagram.Core.TypeConverters;
    using DevExpress.Diagram.Core.Native.Tools;
    [TypeConverter(typeof(ContainerShapeDescriptionConverter))]
    public sealed partial class ContainerShapeDescription : ShapeDescriptionBase {
        /// <summary>
        /// Style used whenever Create gets no style or a template has none.
        /// </summary>
        static readonly DiagramItemStyleId defaultShapeStyleId = DiagramShapeStyleId.Variant3;
        /// <summary>
        /// Size that Create falls back to when defaultSize is null.
        /// </summary>
        internal static readonly Size DefaultContainerSize = new Size(200, 200);
        /// <summary>
        /// Invoked by GetActualPadding to work out the content padding from size, header and
        /// padding values.
        /// </summary>
        internal readonly ActualPaddingGetter getActualPaddingCore;
        /// <summary>
        /// The editor spans the full width and is as tall as the first parameter, which is the
        /// header height when parameters come from GetContainerParameters; an empty sequence makes
        /// First throw. Example: width 200 with parameters starting at 30 gives Rect(0, 0, 200,
        /// 30).
        /// </summary>
        internal static Rect GetDefaultEditorBounds(double width, double height, IEnumerable<double> parameters) {
            return new Rect(0, 0, width, parameters.First());
        }
        /// <summary>
        /// Pushes the content below the header by adding headerHeight to the top padding; size and
        /// headerPadding are not used. Example: padding 5 on every side with a header of 30 gives
        /// (5, 35, 5, 5).
        /// </summary>
        internal static ThicknessInfo GetDefaultActualPadding(double width, double height, double headerHeight, ThicknessInfo headerPadding, ThicknessInfo padding) {
            return new ThicknessInfo(padding.Left, padding.Top + headerHeight, padding.Right, padding.Bottom);
        }
        /// <summary>
        /// The order is fixed: header height, header padding left, top, right, bottom, then padding
        /// left, top, right, bottom; GetDefaultEditorBounds relies on the header height being
        /// first.
        /// </summary>
        internal static IEnumerable<double> GetContainerParameters(double headerHeight, ThicknessInfo headerPadding, ThicknessInfo padding) {
            return new DiagramDoubleCollection(new double[] { 
			headerHeight,
			headerPadding.Left,
			headerPadding.Top,
			headerPadding.Right,
			headerPadding.Bottom,
			padding.Left,
			padding.Top,
			padding.Right,
			padding.Bottom
		});
        }
        /// <summary>
        /// Size and style are captured in closures and resolved on each call, so a null size or
        /// style resolves to the defaults above.
        /// </summary>
        public static ContainerShapeDescription Create(string shapeId, string name, ShapeGetter getShape, Size? defaultSize = null, ShapeConnectionPointsGetter getConnectionPoints = null, EditorBoundsGetter getEditorBounds = null, ActualPaddingGetter getActualPadding = null, DiagramItemStyleId styleId = null, bool useBackgroundAsForeground = false) {
            return new ContainerShapeDescription(
                shapeId,
                name,
                () => defaultSize ?? DefaultContainerSize,
                getShape,
                getConnectionPoints ?? new ShapeConnectionPointsGetter(GetConnectionPointsCore),
                getEditorBounds ?? new EditorBoundsGetter(ContainerShapeDescription.GetDefaultEditorBounds),
                getActualPadding ?? new ActualPaddingGetter(ContainerShapeDescription.GetDefaultActualPadding),
                () => styleId ?? defaultShapeStyleId,
                () => useBackgroundAsForeground);
        }
        internal static IEnumerable<Point> GetConnectionPointsCore(double width, double height, IEnumerable<double> parameters) {
            var factors = new double[] { 0.25, 0.5, 0.75 };
            var rect = new Rect(new Size(width, height));
            // TopLeft is repeated at the end so that the fourth corner pair closes the left edge
            // back to the start.
            var points = new Point[] {
			rect.TopLeft,
			rect.TopRight,
			rect.BottomRight,
			rect.BottomLeft,
			rect.TopLeft 
		};
            // Pairs each corner with the next to walk the edges top, right, bottom, left, and
            // places three points per edge at factors 0.25, 0.5 and 0.75, twelve in all;
            // parameters are ignored.
            return Enumerable.Range(1, 4).SelectMany((index) => factors.Select((factor) => MathHelper.GetPointPosition(points[index - 1], factor, points[index])));
        }
        public static ContainerShapeDescription CreateTemplateShape(string shapeId, string name, ContainerShapeTemplate template) {
            // Null parameter sequences reach the template as empty arrays instead of null.
            Func<IEnumerable<double>, double[]> getParams = p => (p ?? Enumerable.Empty<double>()).ToArray();
            return new ContainerShapeDescription(shapeId, name,
                    () => template.DefaultSize,
                    (w, h, p) => template.GetShape(new Size(w, h), getParams(p)),
                    (w, h, p) => template.GetConnectionPoints(new Size(w, h), getParams(p)),
                    (w, h, p) => template.GetEditorBounds(new Size(w, h), getParams(p)),
                    (w, h, hh, hp, p) => template.GetActualPadding(new Size(w, h), hh, hp, p),
                    () => template.Style ?? defaultShapeStyleId,
                    () => template.UseBackgroundAsForeground);
        }
        public static ContainerShapeDescription CreateSvgShape(string shapeId, string name, Stream svgStream, Func<Size, IEnumerable<Point>> getConnectionPoints = null) {
            var parseResult = DiagramSvgParser.Parse(svgStream);
            var defaultSize = parseResult.Item2;
            // Adapts the size-only callback to the width, height and parameter signature the
            // description stores.
            var getCp = getConnectionPoints.With(x => new ShapeConnectionPointsGetter((w, h, p) => x(new Size(w, h))));
            // The parsed geometry is scaled by requested size over the SVG's own size, so a 100 by
            // 50 SVG drawn at 200 by 200 is scaled by (2, 4). Editor bounds, padding and style
            // take the defaults, and the background is used as foreground.
            return Create(
                shapeId, name,
                (w, h, p) => parseResult.Item1.Scale(new Size(w / defaultSize.Width, h / defaultSize.Height)),
                defaultSize,
                getCp,
                null, null, null, true);
        }
        public override string ToString() {
            return Name;
        }
        /// <summary>
        /// Unpacks the size into width and height for the stored padding getter.
        /// </summary>
        public ThicknessInfo GetActualPadding(Size size, double headerHeight, ThicknessInfo headerPadding, ThicknessInfo padding) {
            return getActualPaddingCore(size.Width, size.Height, headerHeight, headerPadding, padding);
        }
        public ContainerShapeDescription Update(string id = null, string name = null, Func<Size> getDefaultSize = null, ShapeGetter getShape = null, ShapeConnectionPointsGetter getConnectionPoints = null, EditorBoundsGetter getEditorBounds = null, ActualPaddingGetter getActualPadding = null, Func<DiagramItemStyleId> getStyleId = null, Func<bool> getUseBackgroundAsForeground = null) {
            // Each null argument keeps this description's current member. The editor-bounds getter
            // is wrapped through CreateTextSettingsGetter, or falls back via ?? to
            // getTextSettingsCore, and only its EditorBounds reach the new instance.
            var editorBoundsGetter = getEditorBounds.With(x => CreateTextSettingsGetter(x)) ?? getTextSettingsCore;
            var getEditorBoundsFunc = new EditorBoundsGetter((w, h, p) => editorBoundsGetter(w, h, p).EditorBounds);
            return new ContainerShapeDescription(id ?? this.idCore, name ?? this.Name, getDefaultSize ?? this.getDefaultSize, getShape ?? this.getShapeCore, getConnectionPoints ?? this.getShapeConnections, getEditorBoundsFunc, getActualPadding ?? this.getActualPaddingCore, getStyleId ?? this.getStyleId, getUseBackgroundAsForeground ?? this.getUseBackgroundAsForeground);
        }
        /// <summary>
        /// The tool for placing this container is bound to this description.
        /// </summary>
        internal override ItemTool CreateTool() {
            return new ContainerTool(this);
        }
    }
}
