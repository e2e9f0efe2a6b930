/*
 * Presents several adorners as one: reading Bounds or Angle returns the first adorner's value, and
 * First throws when the array is empty. Setting either property, or calling MakeTopmost, is
 * forwarded to each adorner, and Destroy hands the whole array on.
 */
namespace DevExpress.Diagram.Core.Native {
	using System.Linq;
	using System.Windows;
	using DevExpress.Internal;
	public sealed class CompositeAdorner : IAdorner {
		readonly IAdorner[] adorners;
		public CompositeAdorner(params IAdorner[] adorners) {
			this.adorners = adorners;
		}
		Rect IAdorner.Bounds {
			get { return adorners.First().Bounds; }
			set {
				adorners.ForEach(x => x.Bounds = value);
			}
		}
		double IAdorner.Angle {
			get { return adorners.First().Angle; }
			set {
				adorners.ForEach(x => x.Angle = value);
			}
		}
		void IAdorner.Destroy() {
			adorners.Destroy();
		}
		void IAdorner.MakeTopmost() {
			adorners.ForEach(x => x.MakeTopmost());
		}
	}
}
