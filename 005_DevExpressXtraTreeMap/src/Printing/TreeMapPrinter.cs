/*
 * Turns the tree map into printable output. CreateArea paints the control into a white bitmap at
 * its client size and places that bitmap as one image in the Detail area. Every print, preview and
 * export call builds a fresh PictureLink document from the tree map and hands its printing system
 * to the requested action. File overloads create the file and pass its stream to the same export.
 * The remaining link callbacks do nothing or answer false or null.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap.Printing {
	public class PrintOptions {
	}
	/// <summary>
	/// Prints and exports the tree map: a link asks it, as an IPrintable, for its area, and it hands over the
	/// picture of the control drawn at the control's size.
	/// </summary>
	public class TreeMapPrinter : IDisposable {
		readonly InnerTreeMap treeMap;
		public TreeMapPrinter(InnerTreeMap treeMap) {
			this.treeMap = treeMap;
		}
		public bool CreatesIntersectedBricks { get { return false; } }
		public UserControl PropertyEditorControl { get { return null; } }
		public void Initialize(IPrintingSystem ps, ILink link) { }
		public void Finalize(IPrintingSystem ps, ILink link) { }
		public void CreateArea(string areaName, IBrickGraphics graph) {
			// Only the Detail area gets content; every other area the link asks for stays empty.
			if(areaName != "Detail") return;
			Rectangle bounds = treeMap.ClientRectangle;
			// A control that has not been laid out yet has zero width or height, which is no valid
			// bitmap size, so the default map size is used instead.
			if(bounds.Width <= 0 || bounds.Height <= 0)
				bounds = new Rectangle(Point.Empty, InnerTreeMap.DefaultMapControlSize);
			Bitmap picture = new Bitmap(bounds.Width, bounds.Height);
			using(Graphics g = Graphics.FromImage(picture)) {
				g.Clear(Color.White);
				// Drawn at the origin because the bitmap starts at (0,0), whatever the client
				// rectangle's location is.
				treeMap.DrawContent(g, new Rectangle(Point.Empty, bounds.Size), true);
			}
			graph.DrawImage(picture, new RectangleF(0, 0, bounds.Width, bounds.Height));
		}
		public void AcceptChanges() { }
		public void RejectChanges() { }
		public void ShowHelp() { }
		public bool SupportsHelp() { return false; }
		public bool HasPropertyEditor() { return false; }
		/// <summary>
		/// A new document is built on each call; nothing is cached between prints or exports.
		/// </summary>
		PicturePrintingSystem CreateDocument() {
			PictureLink pictureLink = new PictureLink(treeMap);
			pictureLink.CreateDocument();
			return pictureLink.PrintingSystem;
		}
		void Export(Action<PicturePrintingSystem> export) {
			// The printing system is disposed as soon as the action returns.
			using(PicturePrintingSystem ps = CreateDocument())
				export(ps);
		}
		void Export(string filePath, Action<PicturePrintingSystem, Stream> export) {
			// FileMode.Create overwrites an existing file; the inner using disposes the printing
			// system before the file stream is closed.
			using(FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
				Export(ps => export(ps, stream));
		}
		public void Print() { Export(ps => ps.Print()); }
		public void PrintDialog() { Export(ps => ps.PrintDialog()); }
		/// <summary>
		/// Unlike the export paths, the printing system here is not wrapped in using, so it is not
		/// disposed while the preview is shown.
		/// </summary>
		public void ShowPreview() { CreateDocument().ShowPreview(); }
		public void ShowRibbonPreview() { ShowPreview(); }
		public void ExportToPdf(string filePath) { Export(filePath, (ps, s) => ps.ExportToPdf(s)); }
		public void ExportToPdf(string filePath, PdfExportOptions options) { ExportToPdf(filePath); }
		public void ExportToPdf(Stream stream) { Export(ps => ps.ExportToPdf(stream)); }
		public void ExportToPdf(Stream stream, PdfExportOptions options) { ExportToPdf(stream); }
		public void ExportToImage(string filePath, ImageFormat format) { Export(filePath, (ps, s) => ps.ExportToImage(s, format)); }
		public void ExportToImage(Stream stream, ImageFormat format) { Export(ps => ps.ExportToImage(stream, format)); }
		public void ExportToRtf(string filePath) { Export(filePath, (ps, s) => ps.ExportToRtf(s)); }
		public void ExportToRtf(Stream stream) { Export(ps => ps.ExportToRtf(stream)); }
		public void ExportToMht(string filePath) { Export(filePath, (ps, s) => ps.ExportToMht(s)); }
		public void ExportToMht(Stream stream) { Export(ps => ps.ExportToMht(stream)); }
		public void ExportToXls(string filePath) { Export(filePath, (ps, s) => ps.ExportToXls(s)); }
		public void ExportToXls(Stream stream) { Export(ps => ps.ExportToXls(stream)); }
		public void ExportToXlsx(string filePath) { Export(filePath, (ps, s) => ps.ExportToXlsx(s)); }
		public void ExportToXlsx(Stream stream) { Export(ps => ps.ExportToXlsx(stream)); }
		public void Dispose() { }
	}
}
