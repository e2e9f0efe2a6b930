// Plain stand-in for the vendor printing system (DevExpress.XtraPrinting) as the treemap uses it: the
// printable interfaces, and a small picture document that a link fills through IPrintable and that
// prints with System.Drawing.Printing, previews with the Windows Forms preview dialog, and exports to
// image, PDF (one JPEG page), RTF and MHT. Spreadsheet export (XLS/XLSX) can't be done here and throws.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting {
	public partial interface IPrintingSystem { }
	public partial interface ILink { }
	public partial interface IBrickGraphics {
		void DrawImage(Image image, RectangleF rect);
	}
	public partial interface IBasePrintable {
		void Initialize(IPrintingSystem ps, ILink link);
		void Finalize(IPrintingSystem ps, ILink link);
		void CreateArea(string areaName, IBrickGraphics graph);
	}
	public partial interface IPrintable : IBasePrintable {
		bool CreatesIntersectedBricks { get; }
		void AcceptChanges();
		void RejectChanges();
		void ShowHelp();
		bool SupportsHelp();
		bool HasPropertyEditor();
		UserControl PropertyEditorControl { get; }
	}
	public partial class PdfExportOptions { }
}
namespace DevExpress.XtraPrinting.Shape {
	public static partial class TreeMapStandInShapeMarker { }
}
namespace DevExpress.XtraPrinting.Shape.Native {
	public static partial class TreeMapStandInShapeNativeMarker { }
}
namespace DevExpress.XtraPrinting.Native {
	public static partial class PSConvert {
		public static byte[] ImageToArray(Image image) {
			using(MemoryStream stream = new MemoryStream()) {
				image.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}
		public static Image ImageFromArray(byte[] bytes) {
			return Image.FromStream(new MemoryStream(bytes));
		}
	}
	// One picture placed on the document.
	public partial class PictureBrick {
		public PictureBrick(Image image, RectangleF rect) { Image = image; Rect = rect; }
		public Image Image { get; private set; }
		public RectangleF Rect { get; private set; }
	}
	// The document a link builds: the pictures that the printable drew.
	public partial class PicturePrintingSystem : IPrintingSystem, IBrickGraphics, IDisposable {
		readonly List<PictureBrick> bricks = new List<PictureBrick>();
		void IBrickGraphics.DrawImage(Image image, RectangleF rect) { bricks.Add(new PictureBrick(image, rect)); }
		public void Clear() {
			foreach(PictureBrick brick in bricks) brick.Image.Dispose();
			bricks.Clear();
		}
		// The whole document drawn on one bitmap.
		public Bitmap CreatePageImage() {
			RectangleF bounds = RectangleF.Empty;
			foreach(PictureBrick brick in bricks) bounds = bounds.IsEmpty ? brick.Rect : RectangleF.Union(bounds, brick.Rect);
			if(bounds.Width < 1 || bounds.Height < 1) throw new InvalidOperationException("The document is empty.");
			Bitmap page = new Bitmap((int)Math.Ceiling(bounds.Right), (int)Math.Ceiling(bounds.Bottom));
			using(Graphics g = Graphics.FromImage(page)) {
				g.Clear(Color.White);
				foreach(PictureBrick brick in bricks) g.DrawImage(brick.Image, brick.Rect);
			}
			return page;
		}
		public void ExportToImage(Stream stream, ImageFormat format) {
			using(Bitmap page = CreatePageImage()) page.Save(stream, format);
		}
		// A one-page PDF holding the picture as a JPEG image.
		public void ExportToPdf(Stream stream) {
			byte[] jpeg;
			int width, height;
			using(Bitmap page = CreatePageImage())
			using(MemoryStream ms = new MemoryStream()) {
				page.Save(ms, ImageFormat.Jpeg);
				jpeg = ms.ToArray();
				width = page.Width;
				height = page.Height;
			}
			List<long> offsets = new List<long>();
			MemoryStream pdf = new MemoryStream();
			Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); pdf.Write(b, 0, b.Length); };
			write("%PDF-1.4\n");
			string content = string.Format("q {0} 0 0 {1} 0 0 cm /Im0 Do Q", width, height);
			string[] objects = {
				"<< /Type /Catalog /Pages 2 0 R >>",
				"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
				string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >>", width, height),
				null,
				string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", content.Length, content)
			};
			for(int i = 0; i < objects.Length; i++) {
				offsets.Add(pdf.Position);
				write(string.Format("{0} 0 obj\n", i + 1));
				if(objects[i] != null)
					write(objects[i]);
				else {
					write(string.Format("<< /Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {2} >>\nstream\n", width, height, jpeg.Length));
					pdf.Write(jpeg, 0, jpeg.Length);
					write("\nendstream");
				}
				write("\nendobj\n");
			}
			long xref = pdf.Position;
			write(string.Format("xref\n0 {0}\n0000000000 65535 f \n", objects.Length + 1));
			foreach(long offset in offsets) write(offset.ToString("0000000000") + " 00000 n \n");
			write(string.Format("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Length + 1, xref));
			pdf.WriteTo(stream);
		}
		// An RTF document holding the picture as PNG data.
		public void ExportToRtf(Stream stream) {
			byte[] png;
			int width, height;
			using(Bitmap page = CreatePageImage()) {
				png = PSConvert.ImageToArray(page);
				width = page.Width;
				height = page.Height;
			}
			StringBuilder rtf = new StringBuilder();
			rtf.AppendFormat("{{\\rtf1\\ansi{{\\pict\\pngblip\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3}\n", width, height, width * 15, height * 15);
			for(int i = 0; i < png.Length; i++) {
				rtf.Append(png[i].ToString("x2"));
				if(i % 64 == 63) rtf.Append('\n');
			}
			rtf.Append("}}");
			byte[] bytes = Encoding.ASCII.GetBytes(rtf.ToString());
			stream.Write(bytes, 0, bytes.Length);
		}
		// A MIME HTML archive: one page that shows the picture, and the picture itself.
		public void ExportToMht(Stream stream) {
			byte[] png;
			using(Bitmap page = CreatePageImage()) png = PSConvert.ImageToArray(page);
			const string boundary = "----=_NextPart_TreeMap";
			StringBuilder mht = new StringBuilder();
			mht.Append("MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"" + boundary + "\"; type=\"text/html\"\r\n\r\n");
			mht.Append("--" + boundary + "\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Location: file:///document.htm\r\n\r\n");
			mht.Append("<html><body><img src=\"file:///image0.png\"/></body></html>\r\n\r\n");
			mht.Append("--" + boundary + "\r\nContent-Type: image/png\r\nContent-Transfer-Encoding: base64\r\nContent-Location: file:///image0.png\r\n\r\n");
			mht.Append(Convert.ToBase64String(png, Base64FormattingOptions.InsertLineBreaks) + "\r\n\r\n--" + boundary + "--\r\n");
			byte[] bytes = Encoding.UTF8.GetBytes(mht.ToString());
			stream.Write(bytes, 0, bytes.Length);
		}
		public void ExportToXls(Stream stream) { throw new NotSupportedException("Spreadsheet export is not available in this stand-in."); }
		public void ExportToXlsx(Stream stream) { throw new NotSupportedException("Spreadsheet export is not available in this stand-in."); }
		/// <summary>
		/// Prints everything on a single page, because PrintPage never sets HasMorePages. The
		/// picture is shrunk to the margin bounds but never enlarged: a 1600 by 1200 picture in 800
		/// by 1000 margins gets scale min(1, 0.5, 0.83) = 0.5. The vendor's printing system instead
		/// spreads a document over as many pages as its page settings need.
		/// </summary>
		public PrintDocument CreatePrintDocument() {
			PrintDocument document = new PrintDocument();
			document.PrintPage += (s, e) => {
				using(Bitmap page = CreatePageImage()) {
					Rectangle area = e.MarginBounds;
					float scale = Math.Min(1f, Math.Min((float)area.Width / page.Width, (float)area.Height / page.Height));
					e.Graphics.DrawImage(page, area.X, area.Y, page.Width * scale, page.Height * scale);
				}
			};
			return document;
		}
		public void Print() { CreatePrintDocument().Print(); }
		public void PrintDialog() {
			using(System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog { Document = CreatePrintDocument(), UseEXDialog = true })
				if(dialog.ShowDialog() == DialogResult.OK) dialog.Document.Print();
		}
		// Non-modal, like the vendor's preview: the form closes on its own.
		public Form ShowPreview() {
			PrintPreviewDialog preview = new PrintPreviewDialog { Document = CreatePrintDocument() };
			preview.Show();
			return preview;
		}
		public void Dispose() { Clear(); }
	}
	// Builds a PicturePrintingSystem's document from an IPrintable.
	public partial class PictureLink : ILink {
		public PictureLink(IPrintable component) {
			Component = component;
			PrintingSystem = new PicturePrintingSystem();
		}
		public IPrintable Component { get; private set; }
		public PicturePrintingSystem PrintingSystem { get; private set; }
		/// <summary>
		/// Only the "Detail" area is requested from the printable. The vendor's links also ask for
		/// areas such as page and report headers and footers, so anything an IPrintable draws only
		/// in those areas is missing from this document.
		/// </summary>
		public void CreateDocument() {
			PrintingSystem.Clear();
			Component.Initialize(PrintingSystem, this);
			try {
				Component.CreateArea("Detail", PrintingSystem);
			}
			finally {
				Component.Finalize(PrintingSystem, this);
			}
		}
	}
}
