/*
 * Groups shape descriptions, one per id, and extra tools into a toolbox stencil whose display name
 * is computed on each read. Shapes keep their registration order, and the shape queries filter
 * that one list by description type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A named set of shapes, containers and other tools for the toolbox.
	/// </summary>
	public class DiagramStencil : ISupportId {
		readonly Func<string> getName;
		readonly List<ShapeDescriptionBase> shapes = new List<ShapeDescriptionBase>();
		readonly List<ItemTool> tools = new List<ItemTool>();
		public DiagramStencil(string id, string name) : this(id, () => name) { }
		public DiagramStencil(string id, Func<string> getName) {
			Id = id;
			// Without a name source, the id doubles as the display name.
			this.getName = getName ?? (() => id);
			IsVisible = true;
		}
		public DiagramStencil(string id, string name, IEnumerable<ShapeDescriptionBase> shapes) : this(id, name) {
			foreach(ShapeDescriptionBase shape in shapes)
				RegisterShape(shape);
		}
		public string Id { get; private set; }
		public string Name { get { return getName(); } }
		public bool IsVisible { get; set; }
		public IEnumerable<ShapeDescription> Shapes { get { return shapes.OfType<ShapeDescription>(); } }
		public IEnumerable<ContainerShapeDescription> ContainerShapes { get { return shapes.OfType<ContainerShapeDescription>(); } }
		/// <summary>
		/// Calls CreateTool on every shape each time it is enumerated, then appends the tools added
		/// through RegisterTool.
		/// </summary>
		public IEnumerable<ItemTool> Tools { get { return shapes.Select(x => x.CreateTool()).Concat(tools); } }
		public void RegisterShape(ShapeDescriptionBase shape) {
			// A shape whose id is already registered replaces the earlier entry at the same
			// position instead of being added a second time.
			int index = shapes.FindIndex(x => x.Id == shape.Id);
			if(index >= 0)
				shapes[index] = shape;
			else
				shapes.Add(shape);
		}
		public void RegisterTool(ItemTool tool) {
			// Tools are not checked for duplicates: each call appends.
			tools.Add(tool);
		}
		public ShapeDescriptionBase GetShapeBase(string shapeId) {
			return shapes.FirstOrDefault(x => x.Id == shapeId);
		}
		public ShapeDescription GetShape(string shapeId) {
			return GetShapeBase(shapeId) as ShapeDescription;
		}
		public bool ContainsShape(ShapeDescriptionBase shape) {
			return shapes.Contains(shape);
		}
		public override string ToString() {
			return Name;
		}
	}
}
