// Plain stand-in for the vendor's export options and PDF export, and for its ribbon print preview: a PDF file of
// one page holding the viewer's picture (JPEG, or lossless Flate when images are not converted to JPEG) with the
// document information; a preview window showing that page, whose Print button sends it to a printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Keeps the export settings, maps a file name to an image format (PNG for a missing or unknown
    /// extension), writes a one-page PDF around a bitmap and shows a preview window that prints
    /// that bitmap. PdfImageWriter writes six numbered objects in a fixed order (catalog, pages,
    /// page, content, image, info) and then a cross-reference table built from the byte offsets it
    /// counts while writing, so the references 2 0 R through 6 0 R only hold while that order
    /// stays. The preview form takes the bitmap it is given and disposes it when the form is
    /// disposed.
    /// </summary>
    public enum ImageExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public partial class ImageExportOptions
    {
        /// <summary>
        /// Leaves Format null in this stub, whereas DevExpress's ImageExportOptions starts with
        /// PNG.
        /// </summary>
        public ImageExportOptions() { }
        public ImageExportOptions(ImageFormat format) { Format = format; }
        public ImageFormat Format { get; set; }
        public ImageExportMode ExportMode { get; set; }

        internal static ImageFormat FormatOfFile(string fileName)
        {
            switch (Path.GetExtension(fileName ?? "").ToLowerInvariant())
            {
                case ".jpg": case ".jpeg": return ImageFormat.Jpeg;
                case ".bmp": return ImageFormat.Bmp;
                case ".gif": return ImageFormat.Gif;
                case ".tif": case ".tiff": return ImageFormat.Tiff;
                case ".emf": return ImageFormat.Emf;
                case ".wmf": return ImageFormat.Wmf;
                default: return ImageFormat.Png;
            }
        }
    }

    public partial class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Author { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
    }

    public partial class PdfExportOptions
    {
        public bool ConvertImagesToJpeg { get; set; } = true;
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
    }
}

namespace DevExpress.DashboardWin
{
    // Writes a one-page PDF 1.4 file whose page is the picture, at 96 pixels per inch.
    internal static class PdfImageWriter
    {
        internal static void Write(Stream output, Bitmap bmp, DevExpress.XtraPrinting.PdfExportOptions options)
        {
            byte[] image;
            string filter;
            if (options.ConvertImagesToJpeg)
            {
                using (var ms = new MemoryStream()) { bmp.Save(ms, ImageFormat.Jpeg); image = ms.ToArray(); }
                filter = "/DCTDecode";
            }
            else
            {
                image = Zlib(Rgb(bmp));
                filter = "/FlateDecode";
            }
            string w = (bmp.Width * 72 / 96.0).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            string h = (bmp.Height * 72 / 96.0).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            byte[] content = Encoding.ASCII.GetBytes("q " + w + " 0 0 " + h + " 0 0 cm /Im0 Do Q");
            var doc = options.DocumentOptions;
            var objects = new List<byte[]>
            {
                Ascii("<< /Type /Catalog /Pages 2 0 R >>"),
                Ascii("<< /Type /Pages /Kids [3 0 R] /Count 1 >>"),
                Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Resources << /XObject << /Im0 5 0 R >> >> /Contents 4 0 R >>"),
                Stream("<< /Length " + content.Length + " >>", content),
                Stream("<< /Type /XObject /Subtype /Image /Width " + bmp.Width + " /Height " + bmp.Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter " + filter + " /Length " + image.Length + " >>", image),
                Ascii("<< /Title " + Text(doc.Title) + " /Author " + Text(doc.Author) + " /Subject " + Text(doc.Subject) + " /Creator " + Text(doc.Application) + " /Producer " + Text("Dashboard viewer") + " >>")
            };
            var offsets = new List<long>();
            long pos = 0;
            Action<byte[]> put = b => { output.Write(b, 0, b.Length); pos += b.Length; };
            put(Ascii("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n"));
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pos);
                put(Ascii((i + 1) + " 0 obj\n"));
                put(objects[i]);
                put(Ascii("\nendobj\n"));
            }
            long xref = pos;
            var sb = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) sb.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R /Info 6 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            put(Ascii(sb.ToString()));
        }

        static byte[] Ascii(string s) { return Encoding.GetEncoding("ISO-8859-1").GetBytes(s); }

        static byte[] Stream(string dictionary, byte[] data)
        {
            var head = Ascii(dictionary + "\nstream\n");
            var tail = Ascii("\nendstream");
            var all = new byte[head.Length + data.Length + tail.Length];
            head.CopyTo(all, 0);
            data.CopyTo(all, head.Length);
            tail.CopyTo(all, head.Length + data.Length);
            return all;
        }

        // A text string in UTF-16BE with its byte-order mark, written in hex.
        static string Text(string s)
        {
            var sb = new StringBuilder("<FEFF");
            foreach (byte b in Encoding.BigEndianUnicode.GetBytes(s ?? "")) sb.Append(b.ToString("X2"));
            return sb.Append('>').ToString();
        }

        // The picture's pixels as RGB bytes, row by row from the top.
        static byte[] Rgb(Bitmap bmp)
        {
            int w = bmp.Width, h = bmp.Height;
            var result = new byte[w * h * 3];
            var data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                var row = new byte[w * 3];
                for (int y = 0; y < h; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    for (int x = 0; x < w; x++)
                    {
                        int i = (y * w + x) * 3;
                        result[i] = row[x * 3 + 2];
                        result[i + 1] = row[x * 3 + 1];
                        result[i + 2] = row[x * 3];
                    }
                }
            }
            finally
            {
                bmp.UnlockBits(data);
            }
            return result;
        }

        // The zlib format (RFC 1950) that FlateDecode reads: a header, the deflated data and an Adler-32 sum.
        static byte[] Zlib(byte[] data)
        {
            using (var ms = new MemoryStream())
            {
                ms.WriteByte(0x78); ms.WriteByte(0x9C);
                using (var deflate = new DeflateStream(ms, CompressionMode.Compress, true)) deflate.Write(data, 0, data.Length);
                uint a = 1, b = 0;
                foreach (byte d in data) { a = (a + d) % 65521; b = (b + a) % 65521; }
                uint adler = (b << 16) | a;
                ms.WriteByte((byte)(adler >> 24)); ms.WriteByte((byte)(adler >> 16)); ms.WriteByte((byte)(adler >> 8)); ms.WriteByte((byte)adler);
                return ms.ToArray();
            }
        }
    }

    /// <summary>The print preview window: the page as it will print; Print sends it to a printer.</summary>
    public partial class DashboardPrintPreviewForm : Form
    {
        readonly Bitmap page;

        public DashboardPrintPreviewForm(Bitmap page, string title)
        {
            this.page = page;
            Text = "Print Preview" + (string.IsNullOrEmpty(title) ? "" : " - " + title);
            Size = new Size(900, 700);
            var picture = new PictureBox { Name = "pagePicture", Dock = DockStyle.Fill, Image = page, SizeMode = PictureBoxSizeMode.Zoom, BackColor = SystemColors.AppWorkspace };
            var tools = new ToolStrip();
            tools.Items.Add(new ToolStripButton("Print...", null, (s, e) => PrintPage()) { Name = "printButton" });
            tools.Items.Add(new ToolStripButton("Close", null, (s, e) => Close()) { Name = "closeButton" });
            Controls.Add(picture);
            Controls.Add(tools);
        }

        public Image PageImage { get { return page; } }

        void PrintPage()
        {
            using (var document = new PrintDocument { DocumentName = Text })
            using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                document.PrintPage += (s, e) =>
                {
                    var m = e.MarginBounds;
                    float scale = Math.Min(m.Width / (float)page.Width, m.Height / (float)page.Height);
                    e.Graphics.DrawImage(page, m.Left, m.Top, page.Width * scale, page.Height * scale);
                };
                try
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK) document.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) page.Dispose();
            base.Dispose(disposing);
        }
    }
}
