using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The default selection layer: one adorner around the selected items, turned with them; its angle is the
	/// primary item's while one item is selected and its own (set by rotations) while several are.
	/// </summary>
	public class DefaultSelectionLayerHandler : ISelectionLayerHandler {
		double multipleSelectionAngle;
		public DefaultSelectionLayerHandler(IDiagramControl diagram) {
			Diagram = diagram;
		}
		public IDiagramControl Diagram { get; private set; }
		bool IsMultipleSelection { get { return Diagram.SelectedItems.Skip(1).Any(); } }
		public double SelectionAdornerAngle {
			get { return IsMultipleSelection ? multipleSelectionAngle : Diagram.PrimarySelection.Return(x => x.Angle, () => 0d); }
		}
		public Rect SelectionAdornerBounds {
			get { return Diagram.SelectedItems.Select(x => x.RotatedDiagramBounds()).GetContainingRect(); }
		}
		public Point SelectionAdornerRotationCenter {
			get {
				Rect bounds = SelectionAdornerBounds;
				return bounds.IsEmpty ? new Point() : bounds.GetCenter();
			}
		}
		/// <summary>
		/// The adorner's bounds at the start of a resize, for the preview.
		/// </summary>
		public SizeInfo<Rect_Angle> GetAdornersSizeInfo(ResizeMode mode) {
			Rect_Angle bounds = new Rect_Angle(SelectionAdornerBounds, SelectionAdornerAngle);
			return new SizeInfo<Rect_Angle>(bounds, bounds, new Size());
		}
		public void SetMultipleSelectionAdornerAngle(ITransaction transaction, double angle) {
			multipleSelectionAngle = angle;
			UpdateMultipleSelectionAdorner();
		}
		public void UpdateMultipleSelectionAdorner() {
			if(!IsMultipleSelection)
				multipleSelectionAngle = 0;
		}
		bool ISelectionLayerHandler.CanChangeZOrder { get { return true; } }
		void ISelectionLayerHandler.Clear() {
			multipleSelectionAngle = 0;
		}
		void ISelectionLayerHandler.RecreateSelectionAdorners() {
			UpdateMultipleSelectionAdorner();
		}
		void ISelectionLayerHandler.UpdateSelectionAdorner(IDiagramItem item) {
		}
		void ISelectionLayerHandler.UpdateSelectionAdorners() {
			UpdateMultipleSelectionAdorner();
		}
	}
}
