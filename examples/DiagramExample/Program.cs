using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.XtraDiagram;

namespace DiagramExample {
	static class Program {
		// A small org chart: shapes joined by connectors, laid out as a tree, connectors routed at right angles.
		// With an argument, the diagram is saved to that PNG file instead of being shown. With the mouse, a click
		// selects, a drag moves, the grips resize, and the connector tool draws a connector between two shapes;
		// Ctrl+S saves, Open loads a saved diagram.
		[STAThread]
		static void Main(string[] args) {
			DiagramControl diagram = new DiagramControl { Dock = DockStyle.Fill, BackColor = System.Drawing.Color.White };
			// Built as a loaded document, so the laid-out chart is the starting state: nothing to undo, no changes.
			diagram.LoadDocumentCore(() => {
				DiagramShape ceo = AddShape(diagram, "CEO");
				DiagramShape sales = AddShape(diagram, "Sales"), development = AddShape(diagram, "Development");
				Connect(diagram, ceo, sales);
				Connect(diagram, ceo, development);
				Connect(diagram, development, AddShape(diagram, "Design"));
				Connect(diagram, development, AddShape(diagram, "Testing"));
			}, true, () => diagram.ApplyTreeLayout(), false);
			Form form = new Form { Text = "Diagram example", Width = 640, Height = 420 };
			form.Controls.Add(diagram);
			// The tools a press on the diagram uses: the pointer (select, move, resize) or the connector tool.
			ToolStrip tools = new ToolStrip();
			foreach(DiagramTool tool in new[] { DiagramController.DefaultTool, DiagramController.ConnectorTool }) {
				DiagramTool selected = tool;
				tools.Items.Add(new ToolStripButton(tool.ToolName, null, (s, e) => diagram.Controller.ActiveTool = selected));
			}
			// The stencils' shape tools: a click on the diagram then places that shape.
			ToolStripDropDownButton shapes = new ToolStripDropDownButton("Shapes");
			foreach(DiagramStencil stencil in new[] { BasicShapes.Stencil, ArrowShapes.Stencil, SDLDiagramShapes.Stencil, SoftwareIcons.Stencil, DecorativeShapes.Stencil }) {
				ToolStripMenuItem stencilItem = new ToolStripMenuItem(stencil.Name);
				foreach(ItemTool tool in stencil.Tools) {
					ItemTool selected = tool;
					stencilItem.DropDownItems.Add(tool.ToolName, null, (s, e) => diagram.Controller.ActiveTool = selected);
				}
				shapes.DropDownItems.Add(stencilItem);
			}
			tools.Items.Add(shapes);
			tools.Items.Add(new ToolStripButton("New", null, (s, e) => diagram.NewFile()));
			tools.Items.Add(new ToolStripButton("Open", null, (s, e) => diagram.OpenFile()));
			form.Controls.Add(tools);
			if(args.Length > 0) {
				using(FileStream stream = File.Create(args[0]))
					diagram.ExportDiagram(stream, DiagramExportFormat.PNG, 96, 1);
				return;
			}
			Application.Run(form);
		}
		static DiagramShape AddShape(DiagramControl diagram, string text) {
			DiagramShape shape = new DiagramShape { Content = text, Size = new Size(100, 40) };
			diagram.Items.Add(shape);
			return shape;
		}
		static void Connect(DiagramControl diagram, IDiagramItem from, IDiagramItem to) {
			DiagramConnector connector = new DiagramConnector { BeginItem = from, EndItem = to };
			diagram.Items.Add(connector);
			connector.UpdateRoute();
		}
	}
}
