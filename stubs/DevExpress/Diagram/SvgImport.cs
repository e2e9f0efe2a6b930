// Plain stand-in for the vendor suite's SVG import (DevExpress.Data.Svg), written from the diagram core's callers
// (DiagramSvgParser, SvgElementFactory): it reads an SVG document with System.Xml into elements (path, rect,
// circle, ellipse, line, polyline, polygon; groups are flattened with their transforms and styles inherited), parses
// path data into absolute commands, and hands each element to a factory that makes the platform item.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DevExpress.Data.Svg {
	public partial struct SvgPoint {
		public SvgPoint(double x, double y) : this() {
			X = x;
			Y = y;
		}
		public double X { get; private set; }
		public double Y { get; private set; }
	}
	public partial struct SvgSize {
		public SvgSize(double width, double height) : this() {
			Width = width;
			Height = height;
		}
		public double Width { get; private set; }
		public double Height { get; private set; }
		public bool IsEmpty { get { return Width <= 0 || Height <= 0; } }
	}
	public partial struct SvgRect {
		public SvgRect(double x1, double y1, double width, double height) : this() {
			X1 = x1;
			Y1 = y1;
			Width = width;
			Height = height;
		}
		public double X1 { get; private set; }
		public double Y1 { get; private set; }
		public double Width { get; private set; }
		public double Height { get; private set; }
		public bool IsEmpty { get { return Width <= 0 || Height <= 0; } }
	}
	public partial class SvgPointCollection {
		public SvgPointCollection(IEnumerable<SvgPoint> points) {
			Points = points.ToList();
		}
		public IList<SvgPoint> Points { get; private set; }
		public int Count { get { return Points.Count; } }
	}
	public partial class SvgStyle {
		public Color? Fill { get; set; }
		public Color? Stroke { get; set; }
		public double? StrokeWidth { get; set; }
	}
	public partial class SvgTransformCollection {
		readonly Matrix matrix;
		public SvgTransformCollection(Matrix matrix) {
			this.matrix = matrix;
		}
		public Matrix GetMatrix() {
			return matrix.Clone();
		}
	}
	public partial interface ISvgElementFactory<T> {
		T CreateCircle(SvgCircle circle);
		T CreateEllipse(SvgEllipse ellipse);
		T CreateLine(SvgLine line);
		T CreatePath(SvgPath path);
		T CreatePolygon(SvgPolygon polygon);
		T CreatePolyline(SvgPolyline polyline);
		T CreateRectangle(SvgRectangle rectangle);
	}
	public abstract partial class SvgElement {
		public SvgStyle ElementStyle { get; internal set; }
		public SvgTransformCollection TransformCollection { get; internal set; }
		public abstract T CreatePlatformItem<T>(ISvgElementFactory<T> factory);
		internal abstract IEnumerable<SvgPoint> GetPoints();
	}
	public partial class SvgCircle : SvgElement {
		public SvgPoint Location { get; set; }
		public double Radius { get; set; }
		public override T CreatePlatformItem<T>(ISvgElementFactory<T> factory) { return factory.CreateCircle(this); }
		internal override IEnumerable<SvgPoint> GetPoints() {
			return new[] { new SvgPoint(Location.X - Radius, Location.Y - Radius), new SvgPoint(Location.X + Radius, Location.Y + Radius) };
		}
	}
	// Location is the center; Width and Height are the radii.
	public partial class SvgEllipse : SvgElement {
		public SvgPoint Location { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public override T CreatePlatformItem<T>(ISvgElementFactory<T> factory) { return factory.CreateEllipse(this); }
		internal override IEnumerable<SvgPoint> GetPoints() {
			return new[] { new SvgPoint(Location.X - Width, Location.Y - Height), new SvgPoint(Location.X + Width, Location.Y + Height) };
		}
	}
	public partial class SvgLine : SvgElement {
		public SvgPoint Point1 { get; set; }
		public SvgPoint Point2 { get; set; }
		public override T CreatePlatformItem<T>(ISvgElementFactory<T> factory) { return factory.CreateLine(this); }
		internal override IEnumerable<SvgPoint> GetPoints() { return new[] { Point1, Point2 }; }
	}
	public partial class SvgRectangle : SvgElement {
		public SvgPoint Location { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public override T CreatePlatformItem<T>(ISvgElementFactory<T> factory) { return factory.CreateRectangle(this); }
		internal override IEnumerable<SvgPoint> GetPoints() {
			return new[] { Location, new SvgPoint(Location.X + Width, Location.Y + Height) };
		}
	}
	public partial class SvgPolyline : SvgElement {
		public SvgPointCollection PointCollection { get; set; }
		public override T CreatePlatformItem<T>(ISvgElementFactory<T> factory) { return factory.CreatePolyline(this); }
		internal override IEnumerable<SvgPoint> GetPoints() { return PointCollection.Points; }
	}
	public partial class SvgPolygon : SvgElement {
		public SvgPointCollection PointCollection { get; set; }
		public override T CreatePlatformItem<T>(ISvgElementFactory<T> factory) { return factory.CreatePolygon(this); }
		internal override IEnumerable<SvgPoint> GetPoints() { return PointCollection.Points; }
	}
	public partial class SvgPath : SvgElement {
		public IList<SvgCommandBase> CommandCollection { get; set; }
		public override T CreatePlatformItem<T>(ISvgElementFactory<T> factory) { return factory.CreatePath(this); }
		internal override IEnumerable<SvgPoint> GetPoints() { return CommandCollection.SelectMany(x => x.Points); }
	}
	public enum SvgCommandAction { Move, Line, HorizontalLine, VerticalLine, CubicBezier, ShortCubicBezier, QuadraticBezier, ShortQuadraticBezier, Arc, Close }
	// A path command in absolute coordinates: Points are the control points followed by the end point (GeneralPoint).
	public partial class SvgCommandBase {
		public SvgCommandBase(SvgCommandAction action, params SvgPoint[] points) {
			CommandAction = action;
			Points = points;
		}
		public SvgCommandAction CommandAction { get; private set; }
		public IList<SvgPoint> Points { get; private set; }
		public SvgPoint GeneralPoint { get { return Points.Count > 0 ? Points[Points.Count - 1] : new SvgPoint(); } }
	}
	public partial class SvgCommandMove : SvgCommandBase {
		public SvgCommandMove(SvgPoint point) : base(SvgCommandAction.Move, point) { }
	}
	public partial class SvgCommandLine : SvgCommandBase {
		public SvgCommandLine(SvgCommandAction action, SvgPoint point) : base(action, point) { }
	}
	public partial class SvgCommandClose : SvgCommandBase {
		public SvgCommandClose(SvgPoint start) : base(SvgCommandAction.Close, start) { }
	}
	public partial class SvgCommandCubicBezier : SvgCommandBase {
		public SvgCommandCubicBezier(SvgPoint point1, SvgPoint point2, SvgPoint point) : base(SvgCommandAction.CubicBezier, point1, point2, point) { }
	}
	public partial class SvgCommandShortCubicBezier : SvgCommandBase {
		public SvgCommandShortCubicBezier(SvgPoint point2, SvgPoint point) : base(SvgCommandAction.ShortCubicBezier, point2, point) { }
	}
	public partial class SvgCommandQuadraticBezier : SvgCommandBase {
		public SvgCommandQuadraticBezier(SvgPoint point1, SvgPoint point) : base(SvgCommandAction.QuadraticBezier, point1, point) { }
	}
	public partial class SvgCommandShortQuadraticBezier : SvgCommandBase {
		public SvgCommandShortQuadraticBezier(SvgPoint point) : base(SvgCommandAction.ShortQuadraticBezier, point) { }
	}
	// Radius holds the radii; IsSwap is the sweep flag.
	public partial class SvgCommandArc : SvgCommandBase {
		public SvgCommandArc(SvgPoint radius, double rotation, bool isLargeArc, bool isSwap, SvgPoint point) : base(SvgCommandAction.Arc, point) {
			Radius = radius;
			Rotation = rotation;
			IsLargeArc = isLargeArc;
			IsSwap = isSwap;
		}
		public SvgPoint Radius { get; private set; }
		public double Rotation { get; private set; }
		public bool IsLargeArc { get; private set; }
		public bool IsSwap { get; private set; }
	}
	public static partial class SvgElementHelper {
		public static Func<SvgCommandBase, T> GetSvgCommandMatcher<T>(Func<SvgCommandMove, T> move, Func<SvgCommandBase, T> line, Func<SvgCommandArc, T> arc,
			Func<SvgCommandShortCubicBezier, T> shortCubicBezier, Func<SvgCommandCubicBezier, T> cubicBezier,
			Func<SvgCommandShortQuadraticBezier, T> shortQuadraticBezier, Func<SvgCommandQuadraticBezier, T> quadraticBezier) {
			return command => {
				if(command is SvgCommandMove) return move((SvgCommandMove)command);
				if(command is SvgCommandArc) return arc((SvgCommandArc)command);
				if(command is SvgCommandShortCubicBezier) return shortCubicBezier((SvgCommandShortCubicBezier)command);
				if(command is SvgCommandCubicBezier) return cubicBezier((SvgCommandCubicBezier)command);
				if(command is SvgCommandShortQuadraticBezier) return shortQuadraticBezier((SvgCommandShortQuadraticBezier)command);
				if(command is SvgCommandQuadraticBezier) return quadraticBezier((SvgCommandQuadraticBezier)command);
				return line(command);
			};
		}
	}
	public partial class SvgImporter {
		readonly List<SvgElement> items = new List<SvgElement>();
		public IList<SvgElement> SvgItems { get { return items; } }
		public SvgRect ViewBox { get; private set; }
		public SvgSize Size { get; private set; }
		// The bounds of the elements' points (before their transforms).
		public SvgRect Bounds { get; private set; }
		public void Import(Stream stream) {
			items.Clear();
			XElement root = XDocument.Load(stream).Root;
			double[] viewBox = ParseNumbers((string)root.Attribute("viewBox"));
			ViewBox = viewBox.Length == 4 ? new SvgRect(viewBox[0], viewBox[1], viewBox[2], viewBox[3]) : new SvgRect();
			Size = new SvgSize(ParseLength((string)root.Attribute("width")), ParseLength((string)root.Attribute("height")));
			ReadChildren(root, new Matrix(), new SvgStyle());
			var points = items.SelectMany(x => x.GetPoints()).ToList();
			Bounds = points.Count == 0 ? new SvgRect() : new SvgRect(points.Min(p => p.X), points.Min(p => p.Y), points.Max(p => p.X) - points.Min(p => p.X), points.Max(p => p.Y) - points.Min(p => p.Y));
		}
		void ReadChildren(XElement parent, Matrix transform, SvgStyle style) {
			foreach(XElement element in parent.Elements()) {
				Matrix elementTransform = transform.Clone();
				elementTransform.Multiply(ParseTransform((string)element.Attribute("transform")), MatrixOrder.Prepend);
				SvgStyle elementStyle = ParseStyle(element, style);
				string name = element.Name.LocalName;
				if(name == "g" || name == "svg") {
					ReadChildren(element, elementTransform, elementStyle);
					continue;
				}
				SvgElement item = CreateElement(element, name);
				if(item == null)
					continue;
				item.ElementStyle = elementStyle;
				item.TransformCollection = new SvgTransformCollection(elementTransform);
				items.Add(item);
			}
		}
		static SvgElement CreateElement(XElement e, string name) {
			switch(name) {
				case "rect": return new SvgRectangle { Location = new SvgPoint(Number(e, "x"), Number(e, "y")), Width = Number(e, "width"), Height = Number(e, "height") };
				case "circle": return new SvgCircle { Location = new SvgPoint(Number(e, "cx"), Number(e, "cy")), Radius = Number(e, "r") };
				case "ellipse": return new SvgEllipse { Location = new SvgPoint(Number(e, "cx"), Number(e, "cy")), Width = Number(e, "rx"), Height = Number(e, "ry") };
				case "line": return new SvgLine { Point1 = new SvgPoint(Number(e, "x1"), Number(e, "y1")), Point2 = new SvgPoint(Number(e, "x2"), Number(e, "y2")) };
				case "polyline": return new SvgPolyline { PointCollection = ParsePoints((string)e.Attribute("points")) };
				case "polygon": return new SvgPolygon { PointCollection = ParsePoints((string)e.Attribute("points")) };
				case "path": return new SvgPath { CommandCollection = ParsePathData((string)e.Attribute("d") ?? string.Empty) };
				default: return null;
			}
		}
		static double Number(XElement e, string attribute) {
			return ParseLength((string)e.Attribute(attribute));
		}
		static double ParseLength(string text) {
			if(string.IsNullOrWhiteSpace(text))
				return 0;
			Match match = Regex.Match(text, @"^\s*([-+]?[0-9]*\.?[0-9]+(?:[eE][-+]?[0-9]+)?)");
			return match.Success ? double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) : 0;
		}
		static double[] ParseNumbers(string text) {
			if(string.IsNullOrWhiteSpace(text))
				return new double[0];
			return Regex.Matches(text, @"[-+]?(?:[0-9]+\.?[0-9]*|\.[0-9]+)(?:[eE][-+]?[0-9]+)?").Cast<Match>().Select(m => double.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();
		}
		static SvgPointCollection ParsePoints(string text) {
			double[] numbers = ParseNumbers(text);
			return new SvgPointCollection(Enumerable.Range(0, numbers.Length / 2).Select(i => new SvgPoint(numbers[2 * i], numbers[2 * i + 1])));
		}
		static SvgStyle ParseStyle(XElement e, SvgStyle inherited) {
			var values = new Dictionary<string, string>();
			foreach(string name in new[] { "fill", "stroke", "stroke-width" })
				if(e.Attribute(name) != null)
					values[name] = (string)e.Attribute(name);
			string style = (string)e.Attribute("style");
			if(style != null)
				foreach(string part in style.Split(';')) {
					int colon = part.IndexOf(':');
					if(colon > 0)
						values[part.Substring(0, colon).Trim()] = part.Substring(colon + 1).Trim();
				}
			var result = new SvgStyle { Fill = inherited.Fill, Stroke = inherited.Stroke, StrokeWidth = inherited.StrokeWidth };
			string value;
			if(values.TryGetValue("fill", out value)) result.Fill = ParseColor(value);
			if(values.TryGetValue("stroke", out value)) result.Stroke = ParseColor(value);
			if(values.TryGetValue("stroke-width", out value)) result.StrokeWidth = ParseLength(value);
			return result;
		}
		static Color? ParseColor(string text) {
			text = text.Trim();
			if(text == "none" || text == "transparent")
				return Color.Transparent;
			Match rgb = Regex.Match(text, @"^rgb\(\s*(\d+)\s*,\s*(\d+)\s*,\s*(\d+)\s*\)$");
			if(rgb.Success)
				return Color.FromArgb(int.Parse(rgb.Groups[1].Value), int.Parse(rgb.Groups[2].Value), int.Parse(rgb.Groups[3].Value));
			if(Regex.IsMatch(text, "^#[0-9a-fA-F]{3}$"))
				text = "#" + text[1] + text[1] + text[2] + text[2] + text[3] + text[3];
			try {
				return ColorTranslator.FromHtml(text);
			}
			catch(Exception) {
				return null;
			}
		}
		static Matrix ParseTransform(string text) {
			var result = new Matrix();
			if(string.IsNullOrWhiteSpace(text))
				return result;
			foreach(Match m in Regex.Matches(text, @"(\w+)\s*\(([^)]*)\)")) {
				double[] a = ParseNumbers(m.Groups[2].Value);
				Matrix step = new Matrix();
				switch(m.Groups[1].Value) {
					case "matrix": if(a.Length == 6) step = new Matrix((float)a[0], (float)a[1], (float)a[2], (float)a[3], (float)a[4], (float)a[5]); break;
					case "translate": step.Translate((float)a[0], a.Length > 1 ? (float)a[1] : 0f); break;
					case "scale": step.Scale((float)a[0], a.Length > 1 ? (float)a[1] : (float)a[0]); break;
					case "rotate":
						if(a.Length == 3) step.RotateAt((float)a[0], new PointF((float)a[1], (float)a[2]));
						else step.Rotate((float)a[0]);
						break;
					case "skewX": step.Shear((float)Math.Tan(a[0] * Math.PI / 180), 0f); break;
					case "skewY": step.Shear(0f, (float)Math.Tan(a[0] * Math.PI / 180)); break;
				}
				result.Multiply(step, MatrixOrder.Prepend);
			}
			return result;
		}
		// Path data to absolute commands (relative commands are resolved; H and V become lines).
		static IList<SvgCommandBase> ParsePathData(string data) {
			var commands = new List<SvgCommandBase>();
			var tokens = Regex.Matches(data, @"[MmLlHhVvCcSsQqTtAaZz]|[-+]?(?:[0-9]+\.?[0-9]*|\.[0-9]+)(?:[eE][-+]?[0-9]+)?").Cast<Match>().Select(m => m.Value).ToList();
			int index = 0;
			char command = 'M';
			SvgPoint current = new SvgPoint(), start = new SvgPoint();
			Func<double> next = () => double.Parse(tokens[index++], CultureInfo.InvariantCulture);
			Func<bool> hasNumber = () => index < tokens.Count && !char.IsLetter(tokens[index][0]);
			while(index < tokens.Count) {
				if(char.IsLetter(tokens[index][0]))
					command = tokens[index++][0];
				bool relative = char.IsLower(command);
				Func<double, double, SvgPoint> point = (x, y) => relative ? new SvgPoint(current.X + x, current.Y + y) : new SvgPoint(x, y);
				switch(char.ToUpperInvariant(command)) {
					case 'M':
						current = start = point(next(), next());
						commands.Add(new SvgCommandMove(current));
						command = relative ? 'l' : 'L';
						break;
					case 'L':
						current = point(next(), next());
						commands.Add(new SvgCommandLine(SvgCommandAction.Line, current));
						break;
					case 'H':
						double x0 = next();
						current = new SvgPoint(relative ? current.X + x0 : x0, current.Y);
						commands.Add(new SvgCommandLine(SvgCommandAction.HorizontalLine, current));
						break;
					case 'V':
						double y0 = next();
						current = new SvgPoint(current.X, relative ? current.Y + y0 : y0);
						commands.Add(new SvgCommandLine(SvgCommandAction.VerticalLine, current));
						break;
					case 'C': {
						SvgPoint p1 = point(next(), next()), p2 = point(next(), next()), p = point(next(), next());
						commands.Add(new SvgCommandCubicBezier(p1, p2, p));
						current = p;
						break;
					}
					case 'S': {
						SvgPoint p2 = point(next(), next()), p = point(next(), next());
						commands.Add(new SvgCommandShortCubicBezier(p2, p));
						current = p;
						break;
					}
					case 'Q': {
						SvgPoint p1 = point(next(), next()), p = point(next(), next());
						commands.Add(new SvgCommandQuadraticBezier(p1, p));
						current = p;
						break;
					}
					case 'T':
						current = point(next(), next());
						commands.Add(new SvgCommandShortQuadraticBezier(current));
						break;
					case 'A': {
						double rx = next(), ry = next(), rotation = next();
						bool largeArc = next() != 0, sweep = next() != 0;
						SvgPoint p = point(next(), next());
						commands.Add(new SvgCommandArc(new SvgPoint(rx, ry), rotation, largeArc, sweep, p));
						current = p;
						break;
					}
					case 'Z':
						commands.Add(new SvgCommandClose(start));
						current = start;
						if(hasNumber())
							throw new FormatException("Numbers after a close command");
						break;
					default:
						throw new FormatException("Unknown path command '" + command + "'");
				}
			}
			return commands;
		}
	}
}
