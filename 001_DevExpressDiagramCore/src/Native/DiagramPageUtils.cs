/*
 * Lays out a grid of print pages over the drawing bounds. The page size and drawing size are
 * inflated by the inverted page margin. The grid origin is snapped to a whole multiple of the page
 * size. Each cell gets outer bounds (the cell inflated by the margin), its client rect, and a
 * 1-based index only when the controller's actual page bounds contain it. The page sequence is a
 * lazy LINQ query, so it is rebuilt on every enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
	static class DiagramPageUtils {
		internal class DiagramPagesInfo : ImmutableObject {
			public readonly IEnumerable<DiagramPageInfo> Pages;
			public int Rows { get; private set; }
			public int Columns { get; private set; }
			public DiagramPagesInfo(int rows, int columns, IEnumerable<DiagramPageInfo> pages) {
				Rows = rows;
				Columns = columns;
				Pages = pages;
			}
		}
		internal class DiagramPageInfo {
			public int? Index { get; private set; }
			public Rect Bounds { get; private set; }
			public Rect ClientBounds { get; private set; }
			public DiagramPageInfo(Rect bounds, Rect clientBounds, int? index = null) {
				Index = index;
				Bounds = bounds;
				ClientBounds = clientBounds;
			}
		}
		internal static DiagramPagesInfo CreateDiagramPrintPages(IDiagramControl diagram, Rect drawingBounds) {
			ThicknessInfo margin = diagram.PageMargin;
			ThicknessInfo m = MathHelper.Invert(margin);
			Size pageSize = MathHelper.InflateSize(diagram.PageSize, m);
			Size size = MathHelper.InflateSize(drawingBounds.Size, m);
			// Snaps the drawing location to the page grid and then shifts it by the margin's
			// top-left offset; for example, X = 250 with page width 100 gives 2.5, which rounds
			// away from zero to 3, so X becomes 300.
			Point offset = MathHelper.OffsetPoint(new Point { X = Math.Round(drawingBounds.Location.X / pageSize.Width, MidpointRounding.AwayFromZero) * pageSize.Width, Y = Math.Round(drawingBounds.Location.Y / pageSize.Height, MidpointRounding.AwayFromZero) * pageSize.Height },
							MathHelper.GetOffset(margin, Corner.TopLeft));
			Rect actualPageBounds = diagram.Controller.ActualPageBounds;
			// Casting to int truncates, so a partial trailing row or column is not counted; for
			// example, a height of 250 with page height 100 gives 2 rows.
			int rows = (int)(size.Height / pageSize.Height);
			int columns = (int)(size.Width / pageSize.Width);
			// Counts the whole pages between the grid origin and the printable area, so that
			// numbering starts at that area's first cell.
			int colCor = (int)((margin.Left + actualPageBounds.X - offset.X) / pageSize.Width);
			int rowCor = (int)((margin.Top + actualPageBounds.Y - offset.Y) / pageSize.Height);
			// The number of pages across the printable area, used as the row stride when
			// numbering.
			int printColumns = (int)(MathHelper.InflateRect(diagram.Controller.ActualPageBounds, m).Width / pageSize.Width);
			IEnumerable<DiagramPageInfo> dpi = Enumerable.Range(0, rows).SelectMany(i => Enumerable.Range(0, columns)
				.Select(j => {
					Rect r = new Rect(offset.X + j * pageSize.Width, offset.Y + i * pageSize.Height, pageSize.Width, pageSize.Height);
					int? index = null;
					if(actualPageBounds.Contains(r))
						index = (i - rowCor) * printColumns + (j - colCor) + 1;
					return new DiagramPageInfo(MathHelper.InflateRect(r, margin), r, index);
				}));
			return new DiagramPagesInfo(rows, columns, dpi);
		}
	}
}
