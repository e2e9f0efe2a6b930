/*
 * Moves items into a container, a list and a stack through ExecuteDoMoveItems. It checks that
 * ownership changes, that each owner places or sizes its items, and that undo reverts one move at
 * a time. Each move gives the target bounds in diagram coordinates and, where used, the index
 * within the owner.
 */
using System.Windows;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.Native;
using DevExpress.XtraDiagram;
using Xunit;

namespace DevExpress.Diagram.Tests {
	public class InteractiveLayoutTests {
		[Fact]
		public void ItemMovedIntoAContainerFollowsIt() {
			var diagram = new DiagramControl();
			var container = new DiagramContainer { Position = new Point(100, 100), Size = new Size(300, 200), ShowHeader = false };
			var shape = new DiagramShape { Position = new Point(0, 0), Size = new Size(60, 40) };
			diagram.Items.Add(container);
			diagram.Items.Add(shape);
			// Moves the shape into the container at diagram position (150, 150); the container
			// becomes its owner.
			diagram.ExecuteDoMoveItems(null, false, new[] { ItemMoveInfo.Move(shape, container, new Rect_Angle(new Rect(150, 150, 60, 40), 0)) });
			Assert.Same(container, shape.Owner);
			Assert.Equal(new Rect(150, 150, 60, 40), shape.ActualDiagramBounds());
			// Shifting the container from (100, 100) to (200, 100) carries the shape by the same
			// 100, to (250, 150).
			diagram.ExecuteDoMoveItems(null, false, new[] { ItemMoveInfo.Move(container, diagram.RootItem(), new Rect_Angle(new Rect(200, 100, 300, 200), 0)) });
			Assert.Equal(new Rect(250, 150, 60, 40), shape.ActualDiagramBounds());
			// Undo reverts only the container move, so the shape returns to (150, 150) and stays
			// inside it.
			diagram.UndoManagerCore().Undo();
			Assert.Equal(new Rect(150, 150, 60, 40), shape.ActualDiagramBounds());
		}
		[Fact]
		public void ListStacksTheItemsMovedIntoIt() {
			var diagram = new DiagramControl();
			var list = new DiagramList { Position = new Point(100, 100), Size = new Size(100, 200), Orientation = OrientationKind.Vertical };
			var first = new DiagramShape { Size = new Size(60, 40) };
			var second = new DiagramShape { Position = new Point(300, 300), Size = new Size(60, 40) };
			diagram.Items.Add(list);
			diagram.Items.Add(first);
			diagram.Items.Add(second);
			// Indices 0 and 1 set the order in the list; the given rectangles only suggest where
			// each item is dropped.
			diagram.ExecuteDoMoveItems(null, false, new[] { ItemMoveInfo.Move(first, list, new Rect_Angle(new Rect(110, 110, 60, 40), 0), 0), ItemMoveInfo.Move(second, list, new Rect_Angle(new Rect(110, 160, 60, 40), 0), 1) });
			Assert.Same(list, first.Owner);
			Assert.Same(list, second.Owner);
			Rect firstBounds = first.ActualDiagramBounds(), secondBounds = second.ActualDiagramBounds();
			Assert.Equal(firstBounds.Bottom, secondBounds.Top, 6);
			// A vertical list stretches each item to the list's own width.
			Assert.Equal(list.ActualDiagramBounds().Width, firstBounds.Width, 6);
		}
		[Fact]
		public void StackStretchesItsItemsAndFitsTheirHeight() {
			var diagram = new DiagramControl();
			var stack = new DiagramStack { Position = new Point(100, 100), Size = new Size(120, 50) };
			var first = new DiagramShape { Size = new Size(60, 40) };
			var second = new DiagramShape { Size = new Size(60, 30) };
			diagram.Items.Add(stack);
			diagram.Items.Add(first);
			diagram.Items.Add(second);
			// The 40- and 30-high shapes go into a 50-high stack, so the stack has to grow.
			diagram.ExecuteDoMoveItems(null, false, new[] { ItemMoveInfo.Move(first, stack, new Rect_Angle(new Rect(110, 110, 60, 40), 0), 0), ItemMoveInfo.Move(second, stack, new Rect_Angle(new Rect(110, 160, 60, 30), 0), 1) });
			Rect firstBounds = first.ActualDiagramBounds(), secondBounds = second.ActualDiagramBounds(), stackBounds = stack.ActualDiagramBounds();
			Assert.Equal(firstBounds.Bottom, secondBounds.Top, 6);
			Assert.Equal(stackBounds.Width, firstBounds.Width, 6);
			// The stack's height ends up as the sum of its items' heights, and its width matches
			// theirs.
			Assert.Equal(stackBounds.Height, firstBounds.Height + secondBounds.Height, 6);
		}
		[Fact]
		public void ItemBesideAnEmptyStackInAListResizes() {
			var diagram = new DiagramControl();
			var list = new DiagramList { Position = new Point(100, 100), Size = new Size(100, 200), Orientation = OrientationKind.Vertical };
			var stack = new DiagramStack { Size = new Size(60, 40) };
			var shape = new DiagramShape { Position = new Point(300, 300), Size = new Size(60, 40) };
			diagram.Items.Add(list);
			diagram.Items.Add(stack);
			diagram.Items.Add(shape);
			// An empty stack takes slot 0 and the shape takes slot 1, just below it.
			diagram.ExecuteDoMoveItems(null, false, new[] { ItemMoveInfo.Move(stack, list, new Rect_Angle(new Rect(110, 110, 60, 40), 0), 0), ItemMoveInfo.Move(shape, list, new Rect_Angle(new Rect(110, 160, 60, 40), 0), 1) });
			Rect bounds = shape.ActualDiagramBounds();
			// Grows the shape upward by 10: the top moves up 10 and the height rises by 10.
			diagram.ExecuteDoMoveItems(null, false, new[] { ItemMoveInfo.Resize(shape, list, new Rect_Angle(new Rect(bounds.X, bounds.Y - 10, bounds.Width, bounds.Height + 10), 0)) });
			// The resize must not be blocked by the empty stack next to it; for example, a height
			// of 40 must become 50.
			Assert.Equal(bounds.Height + 10, shape.ActualDiagramBounds().Height, 6);
		}
	}
}
