/*
 * Groups updatable adorners. Their Adorner objects are wrapped once, at construction, into a
 * single CompositeAdorner that is exposed as Adorner, and Update is forwarded to each child.
 */
namespace DevExpress.Diagram.Core.Native {
	using System.Linq;
	using DevExpress.Internal;
	class CompositeUpdatableAdorner : IUpdatableAdorner {
		readonly IUpdatableAdorner[] adorners;
		readonly IAdorner compositeAdorner;
		public CompositeUpdatableAdorner(params IUpdatableAdorner[] adorners) {
			this.adorners = adorners;
			this.compositeAdorner = new CompositeAdorner(adorners.Select(x => x.Adorner).ToArray());
		}
		IAdorner IUpdatableAdorner.Adorner {
			get { return compositeAdorner; }
		}
		void IUpdatableAdorner.Update() {
			adorners.ForEach(x => x.Update());
		}
	}
}
