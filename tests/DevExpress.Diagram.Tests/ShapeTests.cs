/*
 * Checks shape geometry by collecting path points with GetPoints. It covers every standard stencil
 * shape, a template read from XML and sized by a parameter, an SVG import, and the colours of
 * built-in themes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native.Serialization.GeneratedSerializers.ShapeTemplates;
using DevExpress.Diagram.Core.Shapes;
using Xunit;

namespace DevExpress.Diagram.Tests {
	public class ShapeTests {
		// The points of the geometry's paths, with the elements' transforms applied.
		static Point[] GetPoints(ShapeGeometry geometry) {
			var points = new List<Point>();
			var transforms = new Stack<System.Windows.Media.Matrix>();
			transforms.Push(System.Windows.Media.Matrix.Identity);
			// For each path, the start point and every segment's end point are mapped through the
			// path's matrix combined with the enclosing groups' matrices.
			geometry.IterateElements(path => {
				System.Windows.Media.Matrix m = path.Matrix * transforms.Peek();
				points.Add(m.Transform(path.Start));
				points.AddRange(path.Segments.Select(x => m.Transform(x.Point)));
			}, group => transforms.Push(group.Matrix * transforms.Peek()), group => transforms.Pop());
			return points.ToArray();
		}
		[Theory]
		[InlineData(typeof(ArrowShapes))]
		[InlineData(typeof(SDLDiagramShapes))]
		[InlineData(typeof(SoftwareIcons))]
		[InlineData(typeof(DecorativeShapes))]
		public void EveryShapeOfTheStandardStencilsHasAGeometry(System.Type stencil) {
			// Reads every static ShapeDescription property of the stencil class, hence
			// GetValue(null).
			foreach(var property in stencil.GetProperties().Where(x => x.PropertyType == typeof(ShapeDescription))) {
				var shape = new DevExpress.XtraDiagram.DiagramShape { Shape = (ShapeDescription)property.GetValue(null), Size = new Size(120, 80) };
				Point[] points = GetPoints(shape.ShapeGeometry);
				Assert.True(points.Length > 2, property.Name);
				// Every point must stay inside the 120 by 80 shape, edges included.
				Assert.True(points.All(x => x.X >= 0 && x.X <= 120 && x.Y >= 0 && x.Y <= 80), property.Name);
			}
		}
		[Fact]
		public void TemplateShapeFollowsItsSizeAndParameter() {
			const string xml = "<Shapes><ShapeTemplate Id=\"Notch\"><Start X=\"0\" Y=\"0\"/><Line X=\"P0\" Y=\"0\"/><Line X=\"1\" Y=\"1\"/>"
				+ "<Parameters><Parameter DefaultValue=\"0.25\"/></Parameters></ShapeTemplate></Shapes>";
			var templates = (ShapeTemplates)new ShapeTemplatesSerializer().Deserialize(XmlReader.Create(new StringReader(xml)));
			var template = (ShapeTemplate)templates.Shapes.Single();
			Assert.Equal("Notch", template.Id);
			Assert.Equal(0.25, template.Parameters.Single().DefaultValue);
			// Template coordinates are fractions of the size and P0 is the first parameter: 0.25 ×
			// 200 gives (50, 0), and (1, 1) gives (200, 100).
			Assert.Equal(new[] { new Point(0, 0), new Point(50, 0), new Point(200, 100) }, GetPoints(template.GetShape(new Size(200, 100), new[] { 0.25 })));
			// Parameter 0.5 on a width of 120 puts the second point at 60.
			Assert.Equal(new Point(60, 0), GetPoints(template.GetShape(new Size(120, 80), new[] { 0.5 }))[1]);
		}
		[Fact]
		public void SvgDrawingImportsAsAScalableShape() {
			const string svg = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"100\" height=\"50\"><path d=\"M 0 0 L 100 0 L 100 50 Z\"/></svg>";
			ContainerShapeDescription shape = ContainerShapeDescription.CreateSvgShape("Triangle", "Triangle", new MemoryStream(Encoding.UTF8.GetBytes(svg)));
			// The default size comes from the SVG's width and height attributes.
			Assert.Equal(new Size(100, 50), shape.DefaultSize);
			Point[] points = GetPoints(shape.GetShape(new Size(200, 100), Enumerable.Empty<double>()));
			// Scaling from 100 by 50 to 200 by 100 doubles every coordinate, so (100, 0) and (100,
			// 50) become (200, 0) and (200, 100).
			Assert.Contains(new Point(200, 0), points);
			Assert.Contains(new Point(200, 100), points);
			Assert.All(points, p => Assert.True(p.X >= 0 && p.X <= 200 && p.Y >= 0 && p.Y <= 100, p.ToString()));
		}
		[Fact]
		public void ThemesLoadFromTheirData() {
			DiagramTheme office = DiagramThemes.Office;
			Assert.Equal("Office", office.Id);
			// Compared with ToArgb, so alpha counts too; FromArgb with three components is fully
			// opaque.
			Assert.Equal(System.Drawing.Color.FromArgb(0x5B, 0x9B, 0xD5).ToArgb(), office.ColorPalette.Accent1.ToArgb());
			Assert.NotEqual(office.ColorPalette.Accent1, DiagramThemes.Linear.ColorPalette.Accent1);
		}
	}
}
