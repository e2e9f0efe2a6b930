/*
 * Finds the elements under a point by walking the container's element tree depth first. Each
 * element whose HitTest accepts the point is added if it is hit-test visible, and then its
 * children are searched. The result lists parents before their children.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
namespace DevExpress.XtraTreeMap.Native {
	public class HitTestController {
		IHitTestableElementsContainer container;
		List<IHitTestableElement> HitTestInternal(IEnumerable<IHitTestableElement> hitTestableElements, Point point) {
			List<IHitTestableElement> result = new List<IHitTestableElement>();
			foreach(IHitTestableElement hitTestableElement in hitTestableElements) {
				if(hitTestableElement.HitTest(point)) {
					// An element that is not hit-test visible is left out, but its children are
					// still searched.
					if(hitTestableElement.IsHitTestVisible) {
						result.Add(hitTestableElement);
					}
					List<IHitTestableElement> childHitElements = HitTestInternal(hitTestableElement.Children, point);
					result.AddRange(childHitElements);
				}
			}
			return result;
		}
		#region Public methods
		public IHitTestableElement[] HitTest(Point point) {
			return HitTestInternal(container.HitTestableElements, point).ToArray();
		}
		#endregion
		public HitTestController(IHitTestableElementsContainer container) {
			this.container = container;
		}
	}
}
