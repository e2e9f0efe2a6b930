/*
 * Converts a diagram's page size and margins, kept in 1/96-inch pixels, to and from System.Drawing
 * printing settings, which use hundredths of an inch. Both directions look up a paper on the
 * default printer's list that matches the page within a tolerance, fall back to the printer's
 * default paper, and swap width and height when the orientations differ. Margins are never allowed
 * below the printer's hardware margins, because each side takes the larger of the two values.
 * TryClosePreview then decides whether size and margins edited in the preview are written back to
 * the diagram in one transaction.
 */
using System;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Localization;
using DevExpress.XtraPrinting;
using System.Windows;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace DevExpress.Diagram.Core.Native {
    public static class PrintPreviewHelper {
        /// <summary>
        /// Settings come from a new PrintDialog, i.e. the default printer; a custom paper is
        /// converted from hundredths to pixels, while any standard kind goes through
        /// PaperSizeCalculator.
        /// </summary>
        public static void CoercePageParametersIfNeeded(IDiagramControl diagram, out Size size, out ThicknessInfo margin) {
            PrintDialog dialog = new PrintDialog();
            PrinterSettings printerSettings = dialog.PrinterSettings;
            PaperSize paperSize = FindPaperSizeOrDefault(diagram.PageSize, printerSettings);
           
            Size previewSize = paperSize.Kind == PaperKind.Custom ? GetCustomSize(paperSize) : PaperSizeCalculator.GetPixelSize(paperSize.Kind);
            // The paper is rotated when its orientation disagrees with the diagram page's, e.g. an
            // 816x1056 paper for a 1056x816 page becomes 1056x816; a square paper or page never
            // triggers the swap.
            bool landscape = previewSize.Width < previewSize.Height && diagram.PageSize.Width > diagram.PageSize.Height ||
                             previewSize.Width > previewSize.Height && diagram.PageSize.Width < diagram.PageSize.Height;
            if (landscape)
                previewSize = new Size(previewSize.Height, previewSize.Width);
            
            ThicknessInfo hardMargin = PageSettingsMarginToMargin(GetHardwareMargins(printerSettings.DefaultPageSettings));
            
            // Each side is raised to at least the printer's hardware margin, so a diagram margin
            // of 0 with a hard margin of 20 px yields 20.
            margin = CoerseMargin(diagram.PageMargin, hardMargin);
            size = previewSize;
        }
        public static void TryClosePreview(IDiagramControl diagram, Size size, ThicknessInfo margin, bool updatedByUser, Action cancelAction, Action closeAction) {
            // Closes without asking when there is no diagram, when size and margin both equal the
            // diagram's within a tolerance of 1, or when the values were not changed by the user.
            if (diagram == null || MathHelper.AreEqual(size, diagram.PageSize, 1d) && MathHelper.AreEqual(margin, diagram.PageMargin, 1d) || !updatedByUser) {
                closeAction();
                return;
            }
            var answer = OpenDialog(diagram);
            // Cancel returns before closeAction so the preview stays open; Yes applies both values
            // and then closes; any other answer closes without applying.
            switch (answer) {
                case MessageBoxResultKind.Cancel:
                    cancelAction();
                    return;
                case MessageBoxResultKind.Yes:
                    // Margin and size are written inside one ExecuteWithUpdateProperties call,
                    // with the size going to the root item's PageSize property.
                    SelectionActions.ExecuteWithUpdateProperties(diagram, transaction =>{
                        PropertyActions.SetProperty(transaction, margin, diagram, DiagramProperties.PageMarginProperty,
                            z => new FakeFinder<IDiagramControl>(z), null);
                        DiagramPropertyActions.SetItemProperty(transaction, diagram.RootItem(), size, DiagramProperties.PageSizeProperty);
                                                }, true);
                    break;
            }
            closeAction();
        }
        public static PageSettings GetPageSettingForDialog(Size pageSize, ThicknessInfo pageMargin) {
            PrintDialog dialog = new PrintDialog();
            PrinterSettings printerSettings = dialog.PrinterSettings;
            PaperSize paperSize = FindPaperSizeOrDefault(pageSize, printerSettings);
            Margins margins = MarginToPageSettingsMargin(pageMargin);
            // The dialog gets the paper as listed, plus a Landscape flag that is set when the
            // page's orientation is opposite to the paper's.
            bool landscape = paperSize.Width < paperSize.Height ? pageSize.Width > pageSize.Height : pageSize.Width < pageSize.Height;
            return new PageSettings() {PaperSize = paperSize, Margins = margins, Landscape = landscape};
        }
        public static void SetParametersFromDialog(PageSettings pageSettings, out Size previewSize, out ThicknessInfo previewMargin) {
            // This mirrors CoercePageParametersIfNeeded: pixel size from the paper, swapped when
            // the dialog reports Landscape.
            Size size = pageSettings.PaperSize.Kind == PaperKind.Custom ? GetCustomSize(pageSettings.PaperSize) : PaperSizeCalculator.GetPixelSize(pageSettings.PaperSize.Kind);
            if (pageSettings.Landscape)
                size = new Size(size.Height, size.Width);
            
            ThicknessInfo hardMargin = PageSettingsMarginToMargin(GetHardwareMargins(pageSettings));
            ThicknessInfo marginFromDialog = PageSettingsMarginToMargin(pageSettings.Margins);
            
            previewSize = size;
            previewMargin = CoerseMargin(hardMargin, marginFromDialog);
        }
        /// <summary>
        /// Custom paper dimensions are in hundredths of an inch, so scaling 100 to 96 turns
        /// 850x1100 into 816x1056 pixels.
        /// </summary>
        static Size GetCustomSize(PaperSize paperSize) {
            System.Drawing.Size s = GraphicsUnitConverter.Convert(new System.Drawing.Size(paperSize.Width, paperSize.Height), 100f, 96f);
            return new Size(s.Width, s.Height);
        }
        /// <summary>
        /// HardMarginX goes to left and right and HardMarginY to top and bottom; with Landscape
        /// they trade places so the margins follow the rotated page.
        /// </summary>
        static Margins GetHardwareMargins(PageSettings pageSettings) {
            Margins margins = new Margins((int)pageSettings.HardMarginX, (int)pageSettings.HardMarginX,
                (int)pageSettings.HardMarginY, (int)pageSettings.HardMarginY);
            if (pageSettings.Landscape)
                margins = new Margins((int)pageSettings.HardMarginY, (int)pageSettings.HardMarginY,
                    (int)pageSettings.HardMarginX, (int)pageSettings.HardMarginX);
            return margins;
        }
        static ThicknessInfo CoerseMargin(ThicknessInfo margin1, ThicknessInfo margin2) {
            return new ThicknessInfo(Math.Max(margin1.Left, margin2.Left), Math.Max(margin1.Top, margin2.Top),
                Math.Max(margin1.Right, margin2.Right), Math.Max(margin1.Bottom, margin2.Bottom));
        }
        /// <summary>
        /// Scales hundredths of an inch to 96-per-inch units, so a 100 margin becomes 96.
        /// </summary>
        static ThicknessInfo PageSettingsMarginToMargin(Margins margins) {
            Margins m = GraphicsUnitConverter.Convert(margins, 100f, 96f);
            return new ThicknessInfo(m.Left, m.Top, m.Right, m.Bottom);
        }
        static MessageBoxResultKind OpenDialog(IDiagramControl diagram) {
            return diagram.ShowMessage(DiagramControlLocalizer.GetString(DiagramControlStringId.DiagramNotification_ApplyPageSettings), MessageBoxImageKind.Exclamation, MessageBoxButtonKind.YesNoCancel);
        }
        static Margins MarginToPageSettingsMargin(ThicknessInfo margin) {
            // Fractional pixels are truncated before scaling 96 to 100, so 96.9 px becomes 96 and
            // then 100 hundredths.
            Margins margins = new Margins((int)margin.Left, (int)margin.Right, (int)margin.Top, (int)margin.Bottom);
            return GraphicsUnitConverter.Convert(margins, 96.0f, 100.0f);
        }
        static PaperSize FindPaperSize(Size size, PrinterSettings printerSettings) {
            // The request is normalised to portrait, shorter side first, and converted to
            // hundredths, e.g. a 1122.5x793.7 px page becomes about 826.8x1169.3; the portrait
            // form is tried first, then the same size turned landscape.
            System.Drawing.SizeF hundredthsOfSize = GraphicsUnitConverter.Convert(new System.Drawing.SizeF((float)Math.Min(size.Width, size.Height), (float)Math.Max(size.Width, size.Height)), 96.0f, 100.0f);
            return FindPaper(printerSettings.PaperSizes, ToWindowsSize(hundredthsOfSize)) ?? FindPaper(printerSettings.PaperSizes, ToWindowsSize(new System.Drawing.SizeF(hundredthsOfSize.Height, hundredthsOfSize.Width)));
        }
        static PaperSize FindPaper(PrinterSettings.PaperSizeCollection paperSizes, Size size) {
            // The first paper in the printer's list wins if its orientation equals the requested
            // one and its size equals the request within a tolerance of 1.5 hundredths.
            foreach (PaperSize paperSize in paperSizes)
                if ((size.Width < size.Height ? paperSize.Width < paperSize.Height : paperSize.Width > paperSize.Height) && MathHelper.AreEqual(new Size(paperSize.Width, paperSize.Height), size, 1.5))
                    return paperSize;
            return null;
        }
        static PaperSize FindPaperSizeOrDefault(Size size, PrinterSettings printerSettings) {
            // Uses the printer's default paper when no listed paper matches the page.
            return FindPaperSize(size, printerSettings) ?? printerSettings.DefaultPageSettings.PaperSize;
        }
        static Size ToWindowsSize(System.Drawing.SizeF size) {
            return new Size(size.Width, size.Height);
        }
    }
}
