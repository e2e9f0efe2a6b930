/*
 * Keeps a process-wide list of container shapes, which the static constructor seeds with the
 * standard containers before first use. Shapes exposes that same list, so later registrations and
 * removals show through it.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Utils;
    public static class DiagramContainerGalleryRegistrator {
        static readonly List<ContainerShapeDescription> shapesCore;
        public static IEnumerable<ContainerShapeDescription> Shapes { get { return shapesCore; } }
        static DiagramContainerGalleryRegistrator() {
            shapesCore = new List<ContainerShapeDescription>();
            foreach(var shape in StandardContainers.GetDefaultShapes()) {
                RegisterContainerShape(shape);
            }
        }
        public static void RegisterContainerShapes(params ContainerShapeDescription[] shapes) {
            foreach(var shape in shapes) {
                RegisterContainerShape(shape);
            }
        }
        public static void UnregisterContainerShapes(params ContainerShapeDescription[] shapes) {
            foreach(var shape in shapes) {
                UnregisterContainerShape(shape);
            }
        }
        static void RegisterContainerShape(ContainerShapeDescription shape) {
            Guard.ArgumentNotNull(shape, "shape");
            // Duplicates, as judged by List.Contains, are not added a second time.
            if(!shapesCore.Contains(shape))
                shapesCore.Add(shape);
        }
        static void UnregisterContainerShape(ContainerShapeDescription shape) {
            Guard.ArgumentNotNull(shape, "shape");
            // Removes the first match; a shape that was never registered leaves the list
            // unchanged.
            shapesCore.Remove(shape);
        }
    }
}
