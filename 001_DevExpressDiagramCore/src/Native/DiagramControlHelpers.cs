using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native.Serialization;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Adorner, text-measure, subordinate and layout-kind helpers the core calls.
	/// </summary>
	public static class DiagramControlHelpers {
		public static int FindIndex<T>(this IEnumerable<T> source, Func<T, bool> predicate) {
			return source.IndexOf(predicate);
		}
		public static void Destroy(this IEnumerable<IAdorner> adorners) {
			foreach(IAdorner adorner in adorners)
				adorner.Destroy();
		}
		public static Rect_Angle RotatedBounds(this IAdorner adorner) {
			return new Rect_Angle(adorner.Bounds, adorner.Angle);
		}
		/// <summary>
		/// Puts the adorner over the item.
		/// </summary>
		public static void SetBounds(this IAdorner adorner, IDiagramItem item) {
			adorner.Bounds = item.ActualDiagramBounds();
			adorner.Angle = item.Angle;
		}
		static Font CreateFont(IDiagramItem item) {
			float size = item.FontSize > 0 ? (float)item.FontSize : 12f;
			string family = item.FontFamily != null ? item.FontFamily.ToString() : null;
			return new Font(string.IsNullOrEmpty(family) ? SystemFonts.DefaultFont.FontFamily.Name : family, size, GraphicsUnit.Pixel);
		}
		/// <summary>
		/// The height the text needs in the item's font when it wraps at the width.
		/// </summary>
		public static double CalcTextBoxBestHeight(this IDiagramItem item, string text, System.Windows.Size availableSize) {
			if(string.IsNullOrEmpty(text))
				return 0;
			using(Font font = CreateFont(item)) {
				int width = double.IsInfinity(availableSize.Width) || availableSize.Width <= 0 ? int.MaxValue : (int)Math.Ceiling(availableSize.Width);
				return TextRenderer.MeasureText(text, font, new System.Drawing.Size(width, int.MaxValue), TextFormatFlags.WordBreak).Height;
			}
		}
		/// <summary>
		/// The width of the text's longest word in the item's font (the least width it can wrap to).
		/// </summary>
		public static double CalcTextBoxMinWidth(this IDiagramContainer item) {
			string text = item.Header;
			if(string.IsNullOrEmpty(text))
				return 0;
			using(Font font = CreateFont(item))
				return text.Split(new[] { ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(x => TextRenderer.MeasureText(x, font).Width).DefaultIfEmpty(0).Max();
		}
		/// <summary>
		/// Hides the items the item's connectors lead to (and theirs), or shows them again; the Hiding/Showing
		/// handlers may cancel.
		/// </summary>
		public static void ToggleSubordinatesVisibility(this IDiagramControl diagram, IDiagramItem item) {
			IDiagramItem[] subordinates = item.GetSubordinates().ToArray();
			bool cancel = false;
			if(item.AreSubordinatesVisible) {
				diagram.RaiseSubordinatesHiding(item, subordinates, ref cancel);
				if(cancel)
					return;
				item.AreSubordinatesVisible = false;
				diagram.RaiseSubordinatesHidden(item, subordinates);
			} else {
				diagram.RaiseSubordinatesShowing(item, subordinates, ref cancel);
				if(cancel)
					return;
				item.AreSubordinatesVisible = true;
				diagram.RaiseSubordinatesShown(item, subordinates);
			}
		}
		/// <summary>
		/// The automatic layout of the kind, as applied to the given items.
		/// </summary>
		public static Action<IDiagramControl, IEnumerable<IDiagramItem>> GetApplyAutoLayoutMethod(this DiagramLayoutKind layoutKind) {
			switch(layoutKind) {
				case DiagramLayoutKind.Tree:
					return (diagram, items) => diagram.ApplyTreeLayout(items);
				case DiagramLayoutKind.TipOverTree:
					return (diagram, items) => diagram.ApplyTipOverTreeLayout(items);
				case DiagramLayoutKind.Sugiyama:
					return (diagram, items) => diagram.ApplySugiyamaLayout(items);
				case DiagramLayoutKind.Circular:
					return (diagram, items) => diagram.ApplyCircularLayout(items);
				default:
					return (diagram, items) => { };
			}
		}
		/// <summary>
		/// Reads items as PerformExceptionMessageProtectedAction does; an unknown item kind is handed back rather
		/// than reported.
		/// </summary>
		internal static Either<UnknownItemKindException, IList<IDiagramItem>> PerformExceptionMessageProtectedAction(this IDiagramControl diagram, Func<IList<IDiagramItem>> action, DiagramControlStringId messageId, ExceptionMessageOrigin origin) {
			try {
				IList<IDiagramItem> items = action();
				return items == null ? null : Either<UnknownItemKindException, IList<IDiagramItem>>.Right(items);
			} catch(UnknownItemKindException e) {
				return Either<UnknownItemKindException, IList<IDiagramItem>>.Left(e);
			} catch(Exception e) {
				if(DiagramControlActions.ReportException(diagram, e, messageId, origin))
					throw;
				return null;
			}
		}
	}
}
