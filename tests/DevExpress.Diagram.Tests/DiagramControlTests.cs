/*
 * Exercises DiagramControl end to end on shapes of 60 by 40. It covers tree and tip-over layouts,
 * curved and right-angle routing, mouse dragging through a subclass that raises the protected
 * mouse handlers, the undo manager, generated event code, and saving and loading. AddShape and
 * Connect put items straight into Items. Connect routes each connector once at creation.
 * IsOnBorder is the shared check that a connector end touches its shape's edge.
 */
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using Xunit;

namespace DevExpress.Diagram.Tests {
	public class DiagramControlTests {
		static DiagramShape AddShape(DiagramControl diagram, double x, double y) {
			var shape = new DiagramShape { Position = new Point(x, y), Size = new Size(60, 40) };
			diagram.Items.Add(shape);
			return shape;
		}
		static DiagramConnector Connect(DiagramControl diagram, IDiagramItem from, IDiagramItem to, ConnectorType type) {
			var connector = new DiagramConnector { BeginItem = from, EndItem = to, Type = type };
			diagram.Items.Add(connector);
			// Routes the connector at once, so the tests can read its points before any layout or
			// move.
			connector.UpdateRoute();
			return connector;
		}
		/// <summary>
		/// Hands the control mouse events as Windows Forms raises them.
		/// </summary>
		sealed class MouseDiagram : DiagramControl {
			/// <summary>
			/// Expects at least one point: the first is the press, any middle points are moves with
			/// the left button held, and the last is also the release point.
			/// </summary>
			public void Drag(params System.Drawing.Point[] points) {
				OnMouseDown(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, points[0].X, points[0].Y, 0));
				foreach(System.Drawing.Point point in points.Skip(1))
					OnMouseMove(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, point.X, point.Y, 0));
				OnMouseUp(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, points.Last().X, points.Last().Y, 0));
			}
		}
		/// <summary>
		/// A point counts as on the border when it lies inside the rectangle's edges and within
		/// 1e-6 of one of them.
		/// </summary>
		static bool IsOnBorder(Rect bounds, Point point) {
			return bounds.Contains(point) && (System.Math.Abs(point.X - bounds.Left) < 1e-6 || System.Math.Abs(point.X - bounds.Right) < 1e-6 || System.Math.Abs(point.Y - bounds.Top) < 1e-6 || System.Math.Abs(point.Y - bounds.Bottom) < 1e-6);
		}
		[Fact]
		public void TreeLayoutMovesItemsAndReroutesConnectors() {
			var diagram = new DiagramControl();
			// All three shapes start at the origin, so any separation in the assertions comes from
			// the layout.
			DiagramShape root = AddShape(diagram, 0, 0), left = AddShape(diagram, 0, 0), right = AddShape(diagram, 0, 0);
			DiagramConnector toLeft = Connect(diagram, root, left, ConnectorType.Straight), toRight = Connect(diagram, root, right, ConnectorType.Straight);
			diagram.ApplyTreeLayout();
			Assert.Equal(left.Position.Y, right.Position.Y, 6);
			// Children must sit at least one vertical spacing below the root's bottom; 1e-6
			// absorbs rounding.
			Assert.True(left.Position.Y >= root.Position.Y + root.Size.Height + diagram.TreeLayoutVerticalSpacing - 1e-6);
			// Either sibling may come first, so the gap of one horizontal spacing is accepted in
			// both orders.
			Assert.True(left.Position.X + left.Size.Width + diagram.TreeLayoutHorizontalSpacing <= right.Position.X + 1e-6 || right.Position.X + right.Size.Width + diagram.TreeLayoutHorizontalSpacing <= left.Position.X + 1e-6);
			Assert.True(IsOnBorder(root.ActualDiagramBounds(), toLeft.BeginPoint));
			Assert.True(IsOnBorder(left.ActualDiagramBounds(), toLeft.EndPoint));
			Assert.True(IsOnBorder(right.ActualDiagramBounds(), toRight.EndPoint));
		}
		[Fact]
		public void TipOverTreeLayoutPutsChildrenInAColumnBesideTheParent() {
			var diagram = new DiagramControl();
			DiagramShape root = AddShape(diagram, 0, 0), first = AddShape(diagram, 0, 0), second = AddShape(diagram, 0, 0);
			Connect(diagram, root, first, ConnectorType.Straight);
			Connect(diagram, root, second, ConnectorType.Straight);
			diagram.ApplyTipOverTreeLayout();
			Assert.Equal(first.Position.X, second.Position.X, 6);
			Assert.True(first.Position.X > root.Position.X);
			// Picks whichever child came out higher, so the check does not depend on the layout's
			// child order.
			DiagramShape upper = first.Position.Y < second.Position.Y ? first : second, lower = upper == first ? second : first;
			Assert.True(upper.Position.Y >= root.Position.Y + root.Size.Height - 1e-6);
			Assert.True(lower.Position.Y >= upper.Position.Y + upper.Size.Height - 1e-6);
		}
		[Fact]
		public void CurvedRouteJoinsTheShapesBordersThroughABend() {
			var diagram = new DiagramControl();
			DiagramShape from = AddShape(diagram, 0, 0), to = AddShape(diagram, 200, 150);
			Point[] route = Connect(diagram, from, to, ConnectorType.Curved).RoutePoints().ToArray();
			Assert.True(IsOnBorder(from.ActualDiagramBounds(), route.First()));
			Assert.True(IsOnBorder(to.ActualDiagramBounds(), route.Last()));
			// A straight join would have exactly two points; more than two shows the curve was
			// given a bend.
			Assert.True(route.Length > 2);
		}
		[Fact]
		public void RightAngleRouteIsOrthogonalAndAvoidsTheShapes() {
			var diagram = new DiagramControl();
			// The obstacle spans X 150 to 210 on the same row as the line from the first to the
			// third shape, so a valid orthogonal route must go around it.
			DiagramShape from = AddShape(diagram, 0, 0), obstacle = AddShape(diagram, 150, 0), to = AddShape(diagram, 300, 0);
			DiagramConnector connector = Connect(diagram, from, to, ConnectorType.RightAngle);
			Point[] route = connector.RoutePoints().ToArray();
			Assert.True(route.Length >= 2);
			for(int i = 1; i < route.Length; i++) {
				Assert.True(route[i - 1].X == route[i].X || route[i - 1].Y == route[i].Y, "segment " + i + " is not orthogonal");
				foreach(DiagramShape shape in new[] { from, obstacle, to }) {
					Rect inner = shape.ActualDiagramBounds();
					// Shrinking each shape by 1 on every side lets a segment run along a border
					// without counting as a crossing.
					inner.Inflate(-1, -1);
					Rect segment = new Rect(route[i - 1], route[i]);
					// A horizontal or vertical segment forms a flat rectangle, so a crossing is an
					// overlap with positive width or height.
					Assert.False(segment.IntersectsWith(inner) && !Rect.Intersect(segment, inner).IsEmpty && (Rect.Intersect(segment, inner).Width > 0 || Rect.Intersect(segment, inner).Height > 0), "segment " + i + " crosses a shape");
				}
			}
			Assert.True(IsOnBorder(from.ActualDiagramBounds(), route.First()));
			Assert.True(IsOnBorder(to.ActualDiagramBounds(), route.Last()));
		}
		[Fact]
		public void DraggingAShapeWithTheMouseMovesItAndItsConnectorFollows() {
			var diagram = new MouseDiagram();
			DiagramShape shape = AddShape(diagram, 0, 0), other = AddShape(diagram, 200, 0);
			DiagramConnector connector = Connect(diagram, shape, other, ConnectorType.Straight);
			// The press at (30, 20) lands inside the shape at the origin, and the release at (130,
			// 120) is 100 right and 100 down from it.
			diagram.Drag(new System.Drawing.Point(30, 20), new System.Drawing.Point(40, 30), new System.Drawing.Point(130, 120));
			// The expected (100, 100) equals the mouse offset, so the test treats control pixels
			// as diagram units; dragging also selects the shape.
			Assert.Equal(new Point(100, 100), shape.Position);
			Assert.Equal(new[] { shape }, diagram.SelectedItems);
			Assert.True(IsOnBorder(shape.ActualDiagramBounds(), connector.BeginPoint));
			Assert.True(IsOnBorder(other.ActualDiagramBounds(), connector.EndPoint));
		}
		[Fact]
		public void GeneratedEventArgsHoldTheirMixinBesideTheConstructor() {
			string code = DevExpress.Diagram.Core.Native.Generation.EventsGenerator.GenerateDX(DevExpress.Diagram.Core.Native.Generation.CommonEvents.DataBindingBehaviorBase, "DataBindingBehavior");
			// Requires a closing brace indented four spaces, a line break (with or without CR),
			// then DefaultLayout starting at column 0.
			Assert.Matches(@"\n    \}\r?\npublic void DefaultLayout\(\)", code);
		}
		[Fact]
		public void UndoCommandTakesBackADeletion() {
			var diagram = new DiagramControl();
			DiagramShape shape = AddShape(diagram, 10, 20);
			diagram.SelectItem(shape);
			DiagramCommandsBase commands = diagram.Commands();
			// Nothing has been done yet, so undo is unavailable until the delete.
			Assert.False(commands.CanExecute(DiagramCommandsBase.UndoCommand));
			commands.Execute(DiagramCommandsBase.DeleteCommand);
			Assert.Empty(diagram.Items);
			Assert.True(commands.CanExecute(DiagramCommandsBase.UndoCommand));
			commands.Execute(DiagramCommandsBase.UndoCommand);
			// Undo brings back the same instance, not a copy, at its original position.
			Assert.Equal(new IDiagramItem[] { shape }, diagram.Items);
			Assert.Equal(new Point(10, 20), shape.Position);
		}
		[Fact]
		public void UndoOfAMoveRestoresTheConnectorsRoute() {
			var diagram = new MouseDiagram();
			DiagramShape shape = AddShape(diagram, 0, 0), other = AddShape(diagram, 200, 0);
			DiagramConnector connector = Connect(diagram, shape, other, ConnectorType.RightAngle);
			Point[] route = connector.RoutePoints().ToArray();
			// Drags the shape 100 right and 200 down, which must change the right-angle route.
			diagram.Drag(new System.Drawing.Point(30, 20), new System.Drawing.Point(40, 30), new System.Drawing.Point(130, 220));
			Assert.NotEqual(route, connector.RoutePoints());
			// One undo reverts the whole drag, restoring both the position and the exact route
			// points.
			diagram.UndoManagerCore().Undo();
			Assert.Equal(new Point(0, 0), shape.Position);
			Assert.Equal(route, connector.RoutePoints());
		}
		[Fact]
		public void UndoAndRedoATransactionOfItemChanges() {
			var diagram = new DiagramControl();
			DiagramShape shape = AddShape(diagram, 10, 20);
			// Both property changes are recorded as one transaction, so a single Undo reverts both
			// and a single Redo reapplies both.
			diagram.UndoManagerCore().Execute(t => {
				t.SetItemProperty(shape, new Point(100, 200), DiagramItemProperties.PositionProperty);
				t.SetItemProperty(shape, 45d, DiagramItemProperties.AngleProperty);
			});
			Assert.Equal(new Point(100, 200), shape.Position);
			diagram.UndoManagerCore().Undo();
			Assert.Equal(new Point(10, 20), shape.Position);
			Assert.Equal(0d, shape.Angle);
			diagram.UndoManagerCore().Redo();
			Assert.Equal(new Point(100, 200), shape.Position);
			Assert.Equal(45d, shape.Angle);
		}
		[Fact]
		public void SavedDiagramLoadsBackWithTheSameItems() {
			var diagram = new DiagramControl();
			DiagramShape first = AddShape(diagram, 10, 20), second = AddShape(diagram, 200, 30);
			first.Content = "First";
			first.Shape = BasicShapes.Ellipse;
			second.Shape = SoftwareIcons.Database;
			second.Size = new Size(80, 50);
			DiagramConnector connector = Connect(diagram, first, second, ConnectorType.Straight);
			var stream = new System.IO.MemoryStream();
			diagram.SaveDocument(stream);
			var loaded = new DiagramControl();
			loaded.LoadDocument(new System.IO.MemoryStream(stream.ToArray()));
			// The loaded diagram must keep the saved item order: two shapes, then the connector.
			Assert.Equal(new[] { typeof(DiagramShape), typeof(DiagramShape), typeof(DiagramConnector) }, loaded.Items.Select(x => x.GetType()));
			for(int i = 0; i < 2; i++) {
				Assert.Equal(diagram.Items[i].Position, loaded.Items[i].Position);
				Assert.Equal(diagram.Items[i].Size, loaded.Items[i].Size);
				Assert.Equal(((DiagramShape)diagram.Items[i]).Content, ((DiagramShape)loaded.Items[i]).Content);
				// Same, not Equal: loading must resolve to the very ShapeDescription instances
				// from the stencils.
				Assert.Same(((DiagramShape)diagram.Items[i]).Shape, ((DiagramShape)loaded.Items[i]).Shape);
			}
			var loadedConnector = (DiagramConnector)loaded.Items[2];
			Assert.Same(loaded.Items[0], loadedConnector.BeginItem);
			Assert.Same(loaded.Items[1], loadedConnector.EndItem);
			// The connector type is also compared by reference.
			Assert.Same(ConnectorType.Straight, loadedConnector.Type);
			Assert.Equal(connector.BeginPoint, loadedConnector.BeginPoint);
			Assert.Equal(connector.EndPoint, loadedConnector.EndPoint);
		}
	}
}
