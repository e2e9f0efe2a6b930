/*
 * Wraps an IDiagramItem and exposes its font settings as boolean flags and a clamped size, reading
 * and writing straight through to the item without keeping any state of its own. All properties
 * are hidden from property browsers, and the font flags and size carry an
 * AffectsActualPaddingAction custom action.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.CustomActions;

namespace DevExpress.Diagram.Core.Native {
	public class FontTraits {
		readonly IDiagramItem item;
		/// <summary>
		/// This is the upper limit in points for FontSize.
		/// </summary>
		internal const double MaxFontSizeInPoints = 26250;
		public FontTraits(IDiagramItem item) {
			this.item = item;
		}
		[CustomAction(typeof(AffectsActualPaddingAction))]
		[Browsable(false)]
		public bool IsFontBold {
			get { return FontHelper.FontWeightToIsBold(item.FontWeight); }
			set { item.FontWeight = FontHelper.IsBoldToFontWeight(value); }
		}
		[CustomAction(typeof(AffectsActualPaddingAction))]
		[Browsable(false)]
		public bool IsFontItalic {
			get { return FontHelper.FontStyleToIsItalic(item.FontStyle); }
			set { item.FontStyle = FontHelper.IsItalicToFontStyle(value); }
		}
		[CustomAction(typeof(AffectsActualPaddingAction))]
		[Browsable(false)]
		public bool IsFontUnderline {
			get { return FontHelper.TextDecorationsToIsUnderline(item.TextDecorations); }
			// The current decorations are passed in so the helper can combine the underline change
			// with them.
			set { item.TextDecorations = FontHelper.IsUnderlineToTextDecorations(value, item.TextDecorations); }
		}
		[CustomAction(typeof(AffectsActualPaddingAction))]
		[Browsable(false)]
		public bool IsFontStrikethrough {
			get { return FontHelper.TextDecorationsToIsStrikethrough(item.TextDecorations); }
			set { item.TextDecorations = FontHelper.IsStrikethroughToTextDecorations(value, item.TextDecorations); }
		}
		[CustomAction(typeof(AffectsActualPaddingAction))]
		[Browsable(false)]
		public double FontSize {
			get { return item.FontSize; }
			set {
				// Values of zero or below are ignored, and larger values are capped. For example,
				// 30000 becomes 26250, 12 stays 12, and 0 leaves the size unchanged.
				if(value > 0)
					item.FontSize = Math.Min(value, MaxFontSizeInPoints);
			}
		}
		[Browsable(false)]
		public TextAlignmentKind TextAlignment {
			get { return  item.TextAlignment; }
			set { item.TextAlignment = value; }
		}
		[Browsable(false)]
		public VerticalAlignmentKind VerticalContentAlignment {
			get { return item.VerticalContentAlignment; }
			set { item.VerticalContentAlignment = value; }
		}
	}
}
