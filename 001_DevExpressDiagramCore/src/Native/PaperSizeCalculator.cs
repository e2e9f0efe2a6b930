/*
 * Keeps a fixed table of standard paper sizes keyed by PaperKind, each stored as a PaperSizeInfo
 * with its size in inches or millimeters and a rounded pixel size. It derives two filtered views
 * from that table: a short list of common kinds, and a copy without the kinds whose names end in
 * "Rotated". Lookups go both ways. GetPixelSize turns a kind into pixels and falls back to Letter.
 * The CalculatePaperKind and GetPaperKind overloads scan a table for the first entry whose pixel
 * size is within a tolerance of the given size. The static tables are built once, in field order,
 * because the derived views read the main table.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows;
using System.Drawing.Printing;
namespace DevExpress.Diagram.Core.Native {
	public static class PaperSizeCalculator {
		/// <summary>
		/// Kinds exposed through SelectedPaperSizeTable, in this order. This field must be declared
		/// above the table fields, since static initializers run in textual order and
		/// CreateSelectedPaperSizeTable reads it.
		/// </summary>
		static PaperKind[] selectedPaperSizeKeys = new PaperKind[] {
			PaperKind.Letter,
			PaperKind.Tabloid,
			PaperKind.Legal,
			PaperKind.Statement,
			PaperKind.Executive,
			PaperKind.A3,
			PaperKind.A4,
			PaperKind.A5,
			PaperKind.B4,
			PaperKind.B5
		};
		/// <summary>
		/// Kinds for which GetForcedKindsPrefix returns a JIS label; every other kind gets an empty
		/// string.
		/// </summary>
		static PaperKind[] forcedJisPaperKinds = new PaperKind[] {
			PaperKind.B4,
			PaperKind.B5
		};
		/// <summary>
		/// Master table that every lookup defaults to. It has to stay above the next two fields,
		/// because their factory methods read it during type initialization and would find it null
		/// if it were declared below them.
		/// </summary>
		static readonly Dictionary<PaperKind, PaperSizeInfo> paperSizeTable = CreatePaperSizeTable();
		static readonly Dictionary<PaperKind, PaperSizeInfo> selectedPaperSizeTable = CreateSelectedPaperSizeTable();
		static readonly Dictionary<PaperKind, PaperSizeInfo> rotateExcludedPaperSizeTable = CreateRotateExcludedPaperSizeTable();
		public static IDictionary<PaperKind, PaperSizeInfo> PaperSizeTable { get { return paperSizeTable; } }
		public static IDictionary<PaperKind, PaperSizeInfo> SelectedPaperSizeTable { get {
				return selectedPaperSizeTable;
			} }
		public static IDictionary<PaperKind, PaperSizeInfo> RotateExcludedPaperSizeTable { get {
				return rotateExcludedPaperSizeTable;
			} }
		/// <summary>
		/// For each kind in selectedPaperSizeKeys, copies the same PaperSizeInfo instance held by
		/// the master table, so both tables share entries.
		/// </summary>
		static Dictionary<PaperKind, PaperSizeInfo> CreateSelectedPaperSizeTable() {
			Dictionary<PaperKind, PaperSizeInfo> selectedPaperSizeTable = new Dictionary<PaperKind, PaperSizeInfo>();
			PaperSizeInfo paperSize = null;
			foreach(PaperKind key in selectedPaperSizeKeys) {
				// A key missing from the master table leaves paperSize null, and that null is
				// stored. A key repeated in selectedPaperSizeKeys would make Add throw and fail
				// type initialization.
				paperSizeTable.TryGetValue(key, out paperSize);
				selectedPaperSizeTable.Add(key, paperSize);
			}
			return selectedPaperSizeTable;
		}
		/// <summary>
		/// Each entry gives width then height in its unit, and PaperSizeInfo converts that to
		/// rounded pixels. Most entries are portrait, but some are landscape, such as Ledger (17 x
		/// 11 inches) and the *Rotated kinds. Several kinds share one size: Letter, Note,
		/// LetterSmall and LetterTransverse are all 8.5 x 11 inches, and Tabloid and Standard11x17
		/// are both 11 x 17.
		/// </summary>
		static Dictionary<PaperKind, PaperSizeInfo> CreatePaperSizeTable() {
			return new Dictionary<PaperKind, PaperSizeInfo> {
				{ PaperKind.Letter, new PaperSizeInfo ( 8.5, 11, MeasureUnits.Inches) },
				{ PaperKind.Tabloid, new PaperSizeInfo ( 11, 17, MeasureUnits.Inches) },
				{ PaperKind.Legal, new PaperSizeInfo ( 8.5, 14, MeasureUnits.Inches)},
				{ PaperKind.Statement, new PaperSizeInfo ( 5.5, 8.5, MeasureUnits.Inches)},
				{ PaperKind.Executive, new PaperSizeInfo ( 7.25, 10.5, MeasureUnits.Inches)},
				{ PaperKind.A3, new PaperSizeInfo ( 297, 420, MeasureUnits.Millimeters)},
				{ PaperKind.A4, new PaperSizeInfo ( 210, 297, MeasureUnits.Millimeters)},
				{ PaperKind.A5, new PaperSizeInfo (148, 210, MeasureUnits.Millimeters)},
				{ PaperKind.B4, new PaperSizeInfo ( 257, 364, MeasureUnits.Millimeters)},
				{ PaperKind.B5, new PaperSizeInfo ( 182, 257, MeasureUnits.Millimeters)},
				{ PaperKind.Folio, new PaperSizeInfo ( 8.5, 13, MeasureUnits.Inches)},
				{ PaperKind.Quarto, new PaperSizeInfo ( 215, 275, MeasureUnits.Millimeters)},
				{ PaperKind.Standard10x14, new PaperSizeInfo ( 10, 14, MeasureUnits.Inches)},
				{ PaperKind.Standard11x17, new PaperSizeInfo ( 11, 17, MeasureUnits.Inches)},
				{ PaperKind.Note, new PaperSizeInfo ( 8.5, 11, MeasureUnits.Inches)},
				{ PaperKind.Number9Envelope, new PaperSizeInfo ( 3.875, 8.875, MeasureUnits.Inches)},
				{ PaperKind.Number10Envelope, new PaperSizeInfo ( 4.125, 9.5, MeasureUnits.Inches)},
				{ PaperKind.Number11Envelope, new PaperSizeInfo ( 4.5, 10.375, MeasureUnits.Inches)},
				{ PaperKind.Number12Envelope, new PaperSizeInfo ( 4.75, 11, MeasureUnits.Inches)},
				{ PaperKind.Number14Envelope, new PaperSizeInfo ( 5, 11.5, MeasureUnits.Inches)},
				{ PaperKind.CSheet, new PaperSizeInfo ( 17, 22, MeasureUnits.Inches) },
				{ PaperKind.DSheet, new PaperSizeInfo ( 22, 34, MeasureUnits.Inches)},
				{ PaperKind.ESheet, new PaperSizeInfo ( 34, 44, MeasureUnits.Inches)},
				{ PaperKind.DLEnvelope, new PaperSizeInfo ( 110, 220, MeasureUnits.Millimeters)},
				{ PaperKind.C5Envelope, new PaperSizeInfo ( 162, 229, MeasureUnits.Millimeters)},
				{ PaperKind.C3Envelope, new PaperSizeInfo ( 324, 458, MeasureUnits.Millimeters)},
				{ PaperKind.C4Envelope, new PaperSizeInfo ( 229, 324, MeasureUnits.Millimeters)},
				{ PaperKind.C6Envelope, new PaperSizeInfo ( 114, 162, MeasureUnits.Millimeters)},
				{ PaperKind.C65Envelope, new PaperSizeInfo ( 114, 229, MeasureUnits.Millimeters)},
				{ PaperKind.B4Envelope, new PaperSizeInfo ( 250, 353, MeasureUnits.Millimeters)},
				{ PaperKind.B5Envelope, new PaperSizeInfo ( 176, 250, MeasureUnits.Millimeters)},
				{ PaperKind.B6Envelope, new PaperSizeInfo ( 176, 125, MeasureUnits.Millimeters)},
				{ PaperKind.ItalyEnvelope, new PaperSizeInfo ( 110, 230, MeasureUnits.Millimeters)},
				{ PaperKind.MonarchEnvelope, new PaperSizeInfo ( 3.875, 7.5, MeasureUnits.Inches)},
				{ PaperKind.PersonalEnvelope, new PaperSizeInfo ( 3.625, 6.5, MeasureUnits.Inches)},
				{ PaperKind.USStandardFanfold, new PaperSizeInfo ( 14.875, 11, MeasureUnits.Inches)},
				{ PaperKind.GermanStandardFanfold, new PaperSizeInfo ( 8.5, 12, MeasureUnits.Inches)},
				{ PaperKind.GermanLegalFanfold, new PaperSizeInfo ( 8.5, 13, MeasureUnits.Inches)},
				{ PaperKind.JapanesePostcard, new PaperSizeInfo ( 100, 148, MeasureUnits.Millimeters)},
				{ PaperKind.Standard9x11, new PaperSizeInfo ( 9, 11, MeasureUnits.Inches)},
				{ PaperKind.Standard10x11, new PaperSizeInfo ( 10, 11, MeasureUnits.Inches)},
				{ PaperKind.Standard15x11, new PaperSizeInfo ( 15, 11, MeasureUnits.Inches)},
				{ PaperKind.InviteEnvelope, new PaperSizeInfo ( 220, 220, MeasureUnits.Millimeters)},
				{ PaperKind.LetterExtra, new PaperSizeInfo ( 9.5, 12, MeasureUnits.Inches)},
				{ PaperKind.LetterSmall, new PaperSizeInfo ( 8.5, 11, MeasureUnits.Inches)},
				{ PaperKind.LetterTransverse, new PaperSizeInfo ( 8.5, 11, MeasureUnits.Inches)},
				{ PaperKind.LetterExtraTransverse, new PaperSizeInfo ( 9.5, 12, MeasureUnits.Inches)},
				{ PaperKind.LetterPlus, new PaperSizeInfo( 8.5, 12.69, MeasureUnits.Inches)},
				{ PaperKind.A2, new PaperSizeInfo ( 420, 594, MeasureUnits.Millimeters)},
				{ PaperKind.A3Extra, new PaperSizeInfo ( 322, 445, MeasureUnits.Millimeters)},
				{ PaperKind.A3Transverse, new PaperSizeInfo ( 297, 420, MeasureUnits.Millimeters)},
				{ PaperKind.A3ExtraTransverse, new PaperSizeInfo ( 322, 445, MeasureUnits.Millimeters)},
				{ PaperKind.A4Extra, new PaperSizeInfo ( 236, 322, MeasureUnits.Millimeters)},
				{ PaperKind.A4Transverse, new PaperSizeInfo ( 210, 297, MeasureUnits.Millimeters)},
				{ PaperKind.A4Plus, new PaperSizeInfo ( 210, 330, MeasureUnits.Millimeters)},
				{ PaperKind.A4Small, new PaperSizeInfo ( 210, 297, MeasureUnits.Millimeters)},
				{ PaperKind.A5Extra, new PaperSizeInfo ( 174, 235, MeasureUnits.Millimeters)},
				{ PaperKind.A5Transverse, new PaperSizeInfo ( 148, 210, MeasureUnits.Millimeters)},
				{ PaperKind.A6, new PaperSizeInfo ( 105, 148, MeasureUnits.Millimeters)},
				{ PaperKind.IsoB4, new PaperSizeInfo ( 250, 353, MeasureUnits.Millimeters)},
				{ PaperKind.B5Extra, new PaperSizeInfo ( 201, 276, MeasureUnits.Millimeters)},
				{ PaperKind.B5Transverse, new PaperSizeInfo ( 182, 257, MeasureUnits.Millimeters)},
				{ PaperKind.B6Jis, new PaperSizeInfo ( 128, 182, MeasureUnits.Millimeters)},
				{ PaperKind.LegalExtra, new PaperSizeInfo ( 9.5, 15, MeasureUnits.Inches)},
				{ PaperKind.TabloidExtra, new PaperSizeInfo( 11.69, 18, MeasureUnits.Inches)},
				{ PaperKind.APlus, new PaperSizeInfo ( 227, 356, MeasureUnits.Millimeters)},
				{ PaperKind.BPlus, new PaperSizeInfo( 305, 487, MeasureUnits.Millimeters)},
				{ PaperKind.Ledger, new PaperSizeInfo ( 17, 11, MeasureUnits.Inches)},
				{ PaperKind.JapaneseDoublePostcard, new PaperSizeInfo ( 200, 148, MeasureUnits.Millimeters)},
				{ PaperKind.JapaneseEnvelopeKakuNumber2, new PaperSizeInfo ( 9.45, 13.07, MeasureUnits.Inches) },
				{ PaperKind.JapaneseEnvelopeKakuNumber3, new PaperSizeInfo ( 8.5, 10.91, MeasureUnits.Inches)},
				{ PaperKind.JapaneseEnvelopeChouNumber3, new PaperSizeInfo ( 4.72, 9.25, MeasureUnits.Inches)},
				{ PaperKind.JapaneseEnvelopeChouNumber4, new PaperSizeInfo ( 3.54, 8.07, MeasureUnits.Inches)},
				{ PaperKind.Standard12x11, new PaperSizeInfo( 12, 11, MeasureUnits.Inches)},
				{ PaperKind.JapaneseEnvelopeYouNumber4, new PaperSizeInfo ( 4.125, 9.25, MeasureUnits.Inches) },
				{ PaperKind.Prc16K, new PaperSizeInfo ( 146, 215, MeasureUnits.Millimeters)},
				{ PaperKind.Prc32K, new PaperSizeInfo ( 97, 151, MeasureUnits.Millimeters)},
				{ PaperKind.Prc32KBig, new PaperSizeInfo ( 97, 151, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber1, new PaperSizeInfo ( 102, 165, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber2, new PaperSizeInfo ( 102, 176, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber3, new PaperSizeInfo ( 125, 176, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber4, new PaperSizeInfo ( 110, 208, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber5, new PaperSizeInfo ( 110, 220, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber6, new PaperSizeInfo ( 120, 230, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber7, new PaperSizeInfo ( 160, 230, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber8, new PaperSizeInfo ( 120, 309, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber9, new PaperSizeInfo ( 229, 324, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber10, new PaperSizeInfo ( 324, 458, MeasureUnits.Millimeters)},
				{ PaperKind.LetterRotated, new PaperSizeInfo ( 11, 8.5, MeasureUnits.Inches)},
				{ PaperKind.A3Rotated, new PaperSizeInfo ( 420, 297, MeasureUnits.Millimeters)},
				{ PaperKind.A4Rotated, new PaperSizeInfo ( 297, 210, MeasureUnits.Millimeters)},
				{ PaperKind.A5Rotated, new PaperSizeInfo ( 210, 148, MeasureUnits.Millimeters)},
				{ PaperKind.B4JisRotated, new PaperSizeInfo ( 364, 257, MeasureUnits.Millimeters)},
				{ PaperKind.B5JisRotated, new PaperSizeInfo ( 257, 182, MeasureUnits.Millimeters)},
				{ PaperKind.JapanesePostcardRotated, new PaperSizeInfo ( 148, 100, MeasureUnits.Millimeters)},
				{ PaperKind.JapaneseDoublePostcardRotated, new PaperSizeInfo ( 148, 200, MeasureUnits.Millimeters)},
				{ PaperKind.A6Rotated, new PaperSizeInfo ( 148, 105, MeasureUnits.Millimeters)},
				{ PaperKind.JapaneseEnvelopeKakuNumber2Rotated, new PaperSizeInfo ( 13.07, 9.45, MeasureUnits.Inches)},
				{ PaperKind.JapaneseEnvelopeKakuNumber3Rotated, new PaperSizeInfo ( 10.91, 8.5, MeasureUnits.Inches)},
				{ PaperKind.JapaneseEnvelopeChouNumber3Rotated, new PaperSizeInfo ( 9.25, 4.72, MeasureUnits.Inches)},
				{ PaperKind.JapaneseEnvelopeChouNumber4Rotated, new PaperSizeInfo ( 8.07, 3.54, MeasureUnits.Inches)},
				{ PaperKind.B6JisRotated, new PaperSizeInfo ( 182, 128, MeasureUnits.Millimeters)},
				{ PaperKind.JapaneseEnvelopeYouNumber4Rotated, new PaperSizeInfo ( 9.25, 4.125, MeasureUnits.Inches)},
				{ PaperKind.Prc16KRotated, new PaperSizeInfo ( 215, 146, MeasureUnits.Millimeters)},
				{ PaperKind.Prc32KRotated, new PaperSizeInfo ( 151, 97, MeasureUnits.Millimeters)},
				{ PaperKind.Prc32KBigRotated, new PaperSizeInfo ( 151, 97, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber1Rotated, new PaperSizeInfo ( 165, 102, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber2Rotated, new PaperSizeInfo ( 176, 102, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber3Rotated, new PaperSizeInfo ( 176, 125, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber4Rotated, new PaperSizeInfo ( 208, 110, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber5Rotated, new PaperSizeInfo ( 220, 110, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber6Rotated, new PaperSizeInfo ( 230, 120, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber7Rotated, new PaperSizeInfo ( 230, 160, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber8Rotated, new PaperSizeInfo ( 309, 120, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber9Rotated, new PaperSizeInfo ( 324, 229, MeasureUnits.Millimeters)},
				{ PaperKind.PrcEnvelopeNumber10Rotated, new PaperSizeInfo ( 458, 324, MeasureUnits.Millimeters)}
			};
		}
		/// <summary>
		/// Returns the rounded pixel size for a kind. A kind with no entry in the master table,
		/// such as PaperKind.Custom, falls back to Letter's size instead of failing.
		/// </summary>
		public static Size GetPixelSize(PaperKind paperKind) {
			PaperSizeInfo paperSizeInfo;
			if(!paperSizeTable.TryGetValue(paperKind, out paperSizeInfo))
				paperSizeTable.TryGetValue(PaperKind.Letter, out paperSizeInfo);
			return paperSizeInfo.PixelSize;
		}
		/// <summary>
		/// Matches exactly by default: with tolerance 0 the size must equal an entry's rounded
		/// pixel size on both axes. When nothing matches, defaultValue comes back, which is null
		/// unless given. Orientation counts, so a landscape size only matches a landscape entry.
		/// </summary>
		public static PaperKind? CalculatePaperKind(Size pixelSize, PaperKind? defaultValue = null, double tolerance = 0) {
			return CalculatePaperKind(pixelSize, defaultValue, tolerance, paperSizeTable);
		}
		/// <summary>
		/// Runs the same search as the public overload, but over a table the caller chooses, such
		/// as SelectedPaperSizeTable or RotateExcludedPaperSizeTable.
		/// </summary>
		internal static PaperKind? GetPaperKind(Size pixelSize, PaperKind? defaultValue, double tolerance, IDictionary<PaperKind, PaperSizeInfo> table) {
			return CalculatePaperKind(pixelSize, defaultValue, tolerance, table);
		}
		/// <summary>
		/// Orientation-insensitive lookup over the master table, with exact matching and a null
		/// default.
		/// </summary>
		internal static PaperKind? GetPaperKindVerticalFirst(Size pixelSize) {
			return GetPaperKindVerticalFirst(pixelSize, null, 0, paperSizeTable);
		}
		/// <summary>
		/// Tries the size turned upright first (smaller side as width), then turned landscape, so
		/// an upright entry wins over a rotated one. For example, the pixel size of 297 x 210 mm
		/// becomes 210 x 297 on the first pass and matches an A4-sized entry rather than A4Rotated.
		/// Only a size with no upright twin, such as Standard15x11 (15 x 11 inches), is found on
		/// the second pass.
		/// </summary>
		internal static PaperKind? GetPaperKindVerticalFirst(Size pixelSize, PaperKind? defaultValue, double tolerance, IDictionary<PaperKind, PaperSizeInfo> table) {
			// The inner calls get a null default so that a miss on the first pass falls through to
			// the second. defaultValue is used only after both passes miss, which includes the
			// case where either dimension is zero.
			PaperKind? res = CalculatePaperKind(new Size(Math.Min(pixelSize.Width, pixelSize.Height), Math.Max(pixelSize.Width, pixelSize.Height)), null, tolerance, table);
			if(res != null)
				return res;
			res = CalculatePaperKind(new Size(Math.Max(pixelSize.Width, pixelSize.Height), Math.Min(pixelSize.Width, pixelSize.Height)), null, tolerance, table);
			if(res != null)
				return res;
			return defaultValue;
		}
		/// <summary>
		/// Builds a copy of the master table without kinds whose enum name ends in "Rotated", in
		/// any case. Transverse kinds and other landscape entries such as Ledger stay.
		/// </summary>
		static Dictionary<PaperKind, PaperSizeInfo> CreateRotateExcludedPaperSizeTable() {
			Dictionary<PaperKind, PaperSizeInfo> res = new Dictionary<PaperKind, PaperSizeInfo>();
			// Enumerates through the public property, which already returns the master table built
			// by the earlier field initializer.
			foreach(var item in PaperSizeTable) {
				if(new Regex("rotated$", RegexOptions.IgnoreCase).IsMatch(item.Key.ToString()))
					continue;
				res.Add(item.Key, item.Value);
			}
			return res;
		}
		/// <summary>
		/// Scans the table linearly, and the first entry in the table's enumeration order that is
		/// within tolerance on both width and height wins. Because several kinds share a size,
		/// which of them is returned depends on that order. A negative tolerance matches nothing.
		/// </summary>
		static PaperKind? CalculatePaperKind(Size pixelSize, PaperKind? defaultValue, double tolerance, IDictionary<PaperKind, PaperSizeInfo> table) {
			// A zero side can match no entry, so it returns the default at once.
			if(pixelSize.Width == 0 || pixelSize.Height == 0)
				return defaultValue;
			foreach(var item in table) {
				var info = item.Value;
				// Compares pixel sizes rather than the raw sizes, so entries given in inches and
				// in millimeters are matched by one test.
				if(Math.Abs(pixelSize.Width - info.PixelSize.Width) <= tolerance) {
					if(Math.Abs(pixelSize.Height - info.PixelSize.Height) <= tolerance) {
						return item.Key;
					}
				}
			}
			return defaultValue;
		}
		/// <summary>
		/// Returns a label for B4 and B5 only. With the default format, B4 yields " (JIS)", ready
		/// to append to a display name. Any other kind yields an empty string without using
		/// prefixFormat.
		/// </summary>
		public static string GetForcedKindsPrefix(PaperKind kind, string prefixFormat = " {0}") {
			if(!forcedJisPaperKinds.Contains(kind))
				return string.Empty;
			return string.Format(prefixFormat, "(JIS)");
		}
	}
}
