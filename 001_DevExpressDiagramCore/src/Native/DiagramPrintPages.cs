/*
 * Splits the controller's actual page bounds into a row-major grid of fixed-size page rectangles
 * and prints them one at a time. The constructor builds Pages and the count. SetPrintRange can
 * move the start index and reduce the count. Each PrintPage call gathers the parent items inside
 * the current page, hands the callback its index, the items and a transform, then advances the
 * cursor. HasMorePages tells callers when to stop. Page rects start at (0,0), so GetPageBounds and
 * TotalBounds shift them by the logic location plus the top-left margin.
 */
using DevExpress.Diagram.Core.Native;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
namespace DevExpress.Diagram.Core.Native {
	public class DiagramPrintPages {
		internal readonly IEnumerable<Rect> Pages;
		readonly IDiagramControl Diagram;
		readonly Size PageSize;
		Rect? totalBounds;
		public ThicknessInfo PageMargin { get; private set; }
		public int TotalPageCount { get; private set; }
		public bool HasMorePages {
			get { return PrintedPageCount < TotalPageCount; }
		}
		public double Scale { get; private set; }
		Rect LogicBounds { get { return Diagram.Controller.ActualPageBounds; } }
		int PageIndex { get; set; }
		int PrintedPageCount { get; set; }
		public Rect TotalBounds {
			get {
				// Computed on the first read and cached afterwards.
				if(!totalBounds.HasValue)
					totalBounds = MathHelper.InflateRect(MathHelper.OffsetRect(MathHelper.GetContainingRect(Pages), MathHelper.OffsetPoint(LogicBounds.Location, MathHelper.GetOffset(PageMargin, Corner.TopLeft))), PageMargin);
				return totalBounds.Value;
			}
		}
		public DiagramPrintPages(IDiagramControl diagram, Size pageSize, ThicknessInfo pageMargin, double scale) {
			Diagram = diagram;
			PageMargin = pageMargin;
			PageSize = pageSize;
			Scale = scale;
			Pages = SplitToPages();
			TotalPageCount = Pages.Count();
		}
		/// <summary>
		/// After this call, TotalPageCount is the number of pages left to print from PageIndex. For
		/// example, with 6 pages, printing pages 2 to 5 gives PageIndex 2 and a count of min(4, 4)
		/// = 4, while a fromPage of 6 or more gives a count of 0.
		/// </summary>
		public void SetPrintRange(int fromPage, int toPage) {
			int requestedPageCount = toPage - fromPage + 1;
			if(requestedPageCount < 0)
				throw new ArgumentException();
			TotalPageCount = Pages.Count();
			PageIndex = Math.Min(TotalPageCount, Math.Max(0, fromPage));
			if(PageIndex > TotalPageCount - 1) {
				TotalPageCount = 0;
				return;
			}
			TotalPageCount = Math.Min(TotalPageCount - PageIndex, requestedPageCount);
		}
		public void PrintPage(Action<int, IEnumerable<IDiagramItem>, Matrix> printAction) {
			// Calling this after HasMorePages turns false throws.
			if(PrintedPageCount >= TotalPageCount)
				throw new InvalidOperationException();
			Rect drawingBounds = GetDrawingBounds(PageIndex), pageBounds = GetPageBounds(PageIndex);
			var items = Diagram.RootItem().Controller().GetItems(pageBounds).GetParentsOnly();
			printAction(PageIndex, items, GetItemsTransform(drawingBounds.Location));
			PageIndex++;
			PrintedPageCount++;
		}
		protected Rect GetDrawingBounds(int pageIndex) {
			return Pages.ElementAt(pageIndex);
		}
		protected Rect GetPageBounds(int pageIndex) {
			Rect drawingBounds = MathHelper.InflateRect(GetDrawingBounds(pageIndex), PageMargin);
			return MathHelper.OffsetRect(drawingBounds, MathHelper.OffsetPoint(LogicBounds.Location, MathHelper.GetOffset(PageMargin, Corner.TopLeft)));
		}
		/// <summary>
		/// Maps the page's drawing origin to (0,0) and then scales the result. For example, with
		/// the logic location at (100,50), a drawing offset of (200,0) and a scale of 0.5, the
		/// point (400,150) maps to (50,50).
		/// </summary>
		Matrix GetItemsTransform(Point drawingOffset) {
			Matrix m = Matrix.Identity;
			m.Translate(-LogicBounds.X, -LogicBounds.Y);
			m.Translate(-drawingOffset.X, -drawingOffset.Y);
			m.Scale(Scale, Scale);
			return m;
		}
		IEnumerable<Rect> SplitToPages() {
			var margin = MathHelper.Invert(PageMargin);
			var size = MathHelper.InflateSize(PageSize, margin);
			// Rounding up to whole units keeps the page steps integral.
			size = new Size(Math.Ceiling(size.Width), Math.Ceiling(size.Height));
			var totalSize = MathHelper.InflateSize(LogicBounds.Size, margin);
			var clientSize = MathHelper.ToSize(PageMargin);
			var items = new List<Rect>();
			// maxX is the row count, taken from the heights, and maxY is the column count, taken
			// from the widths. Rounding to one decimal before the ceiling lets a ratio of 2.04
			// give 2 pages, while 2.06 gives 3.
			int maxX = (int)Math.Ceiling(Math.Round(totalSize.Height / size.Height, 1));
			int maxY = (int)Math.Ceiling(Math.Round(totalSize.Width / size.Width, 1));
			for(int i = 0; i < maxX; i++) {
				for(int j = 0; j < maxY; j++) {
					// Row-major order, so the cell (i, j) ends up at index i * maxY + j.
					var pageLocation = new Point(j * size.Width, i * size.Height);
					items.Add(new Rect(pageLocation, size));
				}
			}
			return items;
		}
	}
}
