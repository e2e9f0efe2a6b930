/*
 * Defines the style objects for tree map items: a base that holds an owner and reports changes, a
 * general item style, and leaf and group styles with their own defaults. Every property setter
 * returns early on an equal value and otherwise calls StyleChanged, which notifies the owner only
 * when it implements ITreeMapStyleOwner. ShouldSerialize and Reset pairs compare against
 * TreeMapItemStyleProvider defaults, so only values that differ from them are marked for
 * serialization. Merge copies only non-default values from a style of the same kind, while Assign
 * copies every value through the setters.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Localization;
using DevExpress.XtraTreeMap.Native;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
namespace DevExpress.XtraTreeMap {
	public abstract class TreeMapElementStyleBase : IOwnedElement {
		#region Events & Methods
		/// <summary>
		/// Merges style into destinationStyle through the destination's protected Merge, so the
		/// destination's type decides which values are taken.
		/// </summary>
		public static void MergeStyles(TreeMapElementStyleBase destinationStyle, TreeMapElementStyleBase style) {
			destinationStyle.Merge(style);
		}
		#endregion
		#region Properties & Fields
		#region IOwnedElement
		/// <summary>
		/// Set through IOwnedElement. Changing it sends no notification; it only decides who
		/// StyleChanged reaches later.
		/// </summary>
		object owner;
		object IOwnedElement.Owner { 
			get { return owner; }
			set {
				if(owner == value) return;
				owner = value;
			}
		}
		#endregion Properties & Fields
		#endregion
		protected TreeMapElementStyleBase() { }
		/// <summary>
		/// Called by every setter after the field changes. Nothing happens when the owner is null
		/// or is not an ITreeMapStyleOwner.
		/// </summary>
		protected void StyleChanged() {
			ITreeMapStyleOwner styleOwner = owner as ITreeMapStyleOwner;
			if(styleOwner != null)
				styleOwner.OnStyleChanged();
		}
		/// <summary>
		/// The base does nothing, and TreeMapItemStyle does not override it. Merging into a plain
		/// TreeMapItemStyle therefore changes nothing.
		/// </summary>
		protected virtual void Merge(TreeMapElementStyleBase style) { }
		/// <summary>
		/// Example: a leaf style prints as "(TreeMapItemLeafStyle)".
		/// </summary>
		public override string ToString() {
			return string.Format("({0})", this.GetType().Name);
		}
	}
	public class TreeMapItemStyle : TreeMapElementStyleBase {
		#region Properties & Fields
		Color fill, textColor;
		Font font;
		StringAlignment labelAlignment;
		Padding padding;
		Color borderColor;
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStyleFill")]
		public Color Fill {
			get { return fill; }
			set {
				if(fill == value) return;
				fill = value;
				StyleChanged();
			}
		}
		/// <summary>
		/// The base reports nothing to serialize and resets nothing. Leaf and group styles override
		/// these with their own default values.
		/// </summary>
		protected virtual bool ShouldSerializeFill() { return false; }
		protected virtual void ResetFill() { }
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStyleTextColor")]
		public Color TextColor {
			get { return textColor; }
			set {
				if(textColor == value) return;
				textColor = value;
				StyleChanged();
			}
		}
		protected virtual bool ShouldSerializeTextColor() { return false; }
		protected virtual void ResetTextColor() { }
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStyleFont")]
		public Font Font {
			get { return font; }
			set {
				if(font == value) return;
				font = value;
				StyleChanged();
			}
		}
		protected virtual bool ShouldSerializeFont() { return false; }
		protected virtual void ResetFont() { }
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStylePadding")]
		public Padding Padding {
			get { return padding; }
			set {
				if(padding == value) return;
				padding = value;
				StyleChanged();
			}
		}
		protected virtual bool ShouldSerializePadding() { return false; }
		protected virtual void ResetPadding() { }
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStyleLabelAlignment")]
		public StringAlignment LabelAlignment {
			get { return labelAlignment; }
			set {
				if(labelAlignment == value) return;
				labelAlignment = value;
				StyleChanged();
			}
		}
		/// <summary>
		/// Near is the default label alignment for every style kind, so only Center or Far are
		/// serialized.
		/// </summary>
		protected bool ShouldSerializeLabelAlignment() {
			return labelAlignment != StringAlignment.Near;
		}
		protected void ResetLabelAlignment() {
			LabelAlignment = StringAlignment.Near;
		}
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStyleBorderColor")]
		public Color BorderColor {
			get { return borderColor; }
			set {
				if(borderColor == value) return;
				borderColor = value;
				StyleChanged();
			}
		}
		/// <summary>
		/// The border default is shared by leaf and group styles, so this check lives in the base
		/// class.
		/// </summary>
		bool ShouldSerializeBorderColor() {
			return borderColor != TreeMapItemStyleProvider.DefaultItemBorderColor;
		}
		void ResetBorderColor() {
			BorderColor = TreeMapItemStyleProvider.DefaultItemBorderColor;
		}
		#endregion
		/// <summary>
		/// Leaves every field at its type default: Color.Empty colors, a null font, zero padding
		/// and Near alignment.
		/// </summary>
		public TreeMapItemStyle() { }
		/// <summary>
		/// Writes fields directly, so construction raises no StyleChanged. Label alignment is not a
		/// parameter and stays Near.
		/// </summary>
		public TreeMapItemStyle(Color fill, Color textColor, Font font, Padding padding, Color borderColor) {
			this.fill = fill;
			this.textColor = textColor;
			this.font = font;
			this.padding = padding;
			this.borderColor = borderColor;
		}
		/// <summary>
		/// Covers only label alignment and border color. Subclasses add their own fill, text color,
		/// font and padding checks.
		/// </summary>
		protected bool ShouldSerialize() {
			return ShouldSerializeLabelAlignment() || ShouldSerializeBorderColor();
		}
		/// <summary>
		/// Goes through the setters, so each value that actually differs raises a separate
		/// StyleChanged notification, up to six in all.
		/// </summary>
		protected void Assign(TreeMapItemStyle style) {
			Fill = style.Fill;
			TextColor = style.TextColor;
			Font = style.Font;
			Padding = style.Padding;
			LabelAlignment = style.LabelAlignment;
			BorderColor = style.BorderColor;
		}
	}
	/// <summary>
	/// Style for leaf items. Its defaults are the provider's leaf fill, text color, font and
	/// padding plus a text glow color.
	/// </summary>
	public class TreeMapItemLeafStyle : TreeMapItemStyle {
		#region Properties & Fields
		Color textGlowColor;
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemLeafStyleTextGlowColor")]
		public Color TextGlowColor {
			get { return textGlowColor; }
			set {
				if(textGlowColor == value) return;
				textGlowColor = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeTextGlowColor() {
			return TextGlowColor != TreeMapItemStyleProvider.DefaultLeafTextGlowColor;
		}
		void ResetTextGlowColor() {
			TextGlowColor = TreeMapItemStyleProvider.DefaultLeafTextGlowColor;
		}
		#endregion
		/// <summary>
		/// Starts with every value at the leaf defaults, so a new instance serializes nothing.
		/// </summary>
		public TreeMapItemLeafStyle() : base(TreeMapItemStyleProvider.DefaultLeafFill, TreeMapItemStyleProvider.DefaultLeafTextColor, TreeMapItemStyleProvider.DefaultLeafFont, TreeMapItemStyleProvider.DefaultLeafPadding, TreeMapItemStyleProvider.DefaultItemBorderColor) {
			this.textGlowColor = TreeMapItemStyleProvider.DefaultLeafTextGlowColor;
		}
		protected override bool ShouldSerializeFill() { return Fill != TreeMapItemStyleProvider.DefaultLeafFill; }
		protected override bool ShouldSerializeTextColor() { return TextColor != TreeMapItemStyleProvider.DefaultLeafTextColor; }
		protected override bool ShouldSerializeFont() { return Font != TreeMapItemStyleProvider.DefaultLeafFont; }
		protected override bool ShouldSerializePadding() { return Padding != TreeMapItemStyleProvider.DefaultLeafPadding; }
		protected override void ResetFill() { Fill = TreeMapItemStyleProvider.DefaultLeafFill; }
		protected override void ResetTextColor() { TextColor = TreeMapItemStyleProvider.DefaultLeafTextColor; }
		protected override void ResetFont() { Font = TreeMapItemStyleProvider.DefaultLeafFont; }
		protected override void ResetPadding() { Padding = TreeMapItemStyleProvider.DefaultLeafPadding; }
		/// <summary>
		/// Takes only values in the source that differ from the leaf defaults; default values in
		/// the source never reset this style. Example: a source with the default Fill and a red
		/// TextColor changes only TextColor. A source that is not a leaf style is ignored.
		/// </summary>
		protected override void Merge(TreeMapElementStyleBase style) {
			TreeMapItemLeafStyle leafStyle = style as TreeMapItemLeafStyle;
			if(leafStyle == null) return;
			if(leafStyle.Fill != TreeMapItemStyleProvider.DefaultLeafFill)
				Fill = leafStyle.Fill;
			if(leafStyle.TextColor != TreeMapItemStyleProvider.DefaultLeafTextColor)
				TextColor = leafStyle.TextColor;
			if(leafStyle.TextGlowColor != TreeMapItemStyleProvider.DefaultLeafTextGlowColor)
				TextGlowColor = leafStyle.TextGlowColor;
			if(leafStyle.Font != TreeMapItemStyleProvider.DefaultLeafFont)
				Font = leafStyle.Font;
			if (leafStyle.Padding != TreeMapItemStyleProvider.DefaultLeafPadding)
				Padding = leafStyle.Padding;
			if (leafStyle.LabelAlignment != StringAlignment.Near)
				LabelAlignment = leafStyle.LabelAlignment;
			if (leafStyle.BorderColor != TreeMapItemStyleProvider.DefaultItemBorderColor)
				BorderColor = leafStyle.BorderColor;
		}
		/// <summary>
		/// Combines the leaf-specific default checks with the base checks for label alignment and
		/// border color.
		/// </summary>
		internal bool ShouldSerialize() {
			return ShouldSerializeFill() || ShouldSerializeFont() || ShouldSerializeTextColor() ||
					ShouldSerializeTextGlowColor() || ShouldSerializePadding() || base.ShouldSerialize();
		}
		/// <summary>
		/// Sets the glow color first, then the shared item values. Each differing value raises its
		/// own change notification.
		/// </summary>
		public void Assign(TreeMapItemLeafStyle style) {
			TextGlowColor = style.TextGlowColor;
			base.Assign(style);
		}
	}
	/// <summary>
	/// Style for groups. The inherited values apply to the root group and the SubGroup values to
	/// nested groups; both header paddings share one default.
	/// </summary>
	public class TreeMapItemGroupStyle : TreeMapItemStyle {
		#region Properties & Fields
		Padding headerPadding;
		Padding subGroupHeaderPadding;
		Color subGroupTextColor;
		Font subGroupFont;
		Color subGroupFill;
		Color subGroupBorderColor;
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemGroupStyleHeaderPadding")]
		public Padding HeaderPadding {
			get { return headerPadding; }
			set {
				if(headerPadding == value) return;
				headerPadding = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeHeaderPadding() {
			return headerPadding != TreeMapItemStyleProvider.DefaultHeaderPadding;
		}
		void ResetHeaderPadding() {
			HeaderPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
		}
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemGroupStyleSubGroupHeaderPadding")]
		public Padding SubGroupHeaderPadding {
			get { return subGroupHeaderPadding; }
			set {
				if(subGroupHeaderPadding == value) return;
				subGroupHeaderPadding = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeSubGroupHeaderPadding() {
			return subGroupHeaderPadding != TreeMapItemStyleProvider.DefaultHeaderPadding;
		}
		void ResetSubGroupHeaderPadding() {
			SubGroupHeaderPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
		}
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemGroupStyleSubGroupFill")]
		public Color SubGroupFill {
			get { return subGroupFill; }
			set {
				if(subGroupFill == value) return;
				subGroupFill = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeSubGroupFill() {
			return SubGroupFill != TreeMapItemStyleProvider.DefaultSubGroupFill;
		}
		void ResetSubGroupFill() {
			SubGroupFill = TreeMapItemStyleProvider.DefaultSubGroupFill;
		}
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemGroupStyleSubGroupTextColor")]
		public Color SubGroupTextColor {
			get { return subGroupTextColor; }
			set {
				if(subGroupTextColor == value) return;
				subGroupTextColor = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeSubGroupTextColor() {
			return SubGroupTextColor != TreeMapItemStyleProvider.DefaultSubGroupTextColor;
		}
		void ResetSubGroupTextColor() {
			SubGroupTextColor = TreeMapItemStyleProvider.DefaultSubGroupTextColor;
		}
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemGroupStyleSubGroupFont")]
		public Font SubGroupFont {
			get { return subGroupFont; }
			set {
				if(subGroupFont == value) return;
				subGroupFont = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeSubGroupFont() {
			return SubGroupFont != TreeMapItemStyleProvider.DefaultGroupFont;
		}
		void ResetSubGroupFont() {
			SubGroupFont = TreeMapItemStyleProvider.DefaultGroupFont;
		}
		[XtraSerializableProperty,
		Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemGroupStyleSubGroupBorderColor")]
		public Color SubGroupBorderColor {
			get { return subGroupBorderColor; }
			set {
				if(subGroupBorderColor == value) return;
				subGroupBorderColor = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeSubGroupBorderColor() {
			return subGroupBorderColor != TreeMapItemStyleProvider.DefaultItemBorderColor;
		}
		void ResetSubGroupBorderColor() {
			SubGroupBorderColor = TreeMapItemStyleProvider.DefaultItemBorderColor;
		}
		#endregion
		/// <summary>
		/// The root-group and sub-group fonts both start as DefaultGroupFont, and both header
		/// paddings start as DefaultHeaderPadding.
		/// </summary>
		public TreeMapItemGroupStyle() : 
			base(TreeMapItemStyleProvider.DefaultRootGroupFill, TreeMapItemStyleProvider.DefaultRootGroupTextColor, TreeMapItemStyleProvider.DefaultGroupFont, TreeMapItemStyleProvider.DefaultGroupPadding, TreeMapItemStyleProvider.DefaultItemBorderColor) {
			this.subGroupFill = TreeMapItemStyleProvider.DefaultSubGroupFill;
			this.subGroupTextColor = TreeMapItemStyleProvider.DefaultSubGroupTextColor;
			this.subGroupFont = TreeMapItemStyleProvider.DefaultGroupFont;
			this.headerPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
			this.subGroupHeaderPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
			this.subGroupBorderColor = TreeMapItemStyleProvider.DefaultItemBorderColor;
		}
		/// <summary>
		/// Root-group overrides compare Fill and TextColor with the root-group defaults and Font
		/// and Padding with the group defaults.
		/// </summary>
		protected override bool ShouldSerializeFill() { return Fill != TreeMapItemStyleProvider.DefaultRootGroupFill; }
		protected override bool ShouldSerializeTextColor() { return TextColor != TreeMapItemStyleProvider.DefaultRootGroupTextColor; }
		protected override bool ShouldSerializeFont() { return Font != TreeMapItemStyleProvider.DefaultGroupFont; }
		protected override bool ShouldSerializePadding() { return Padding != TreeMapItemStyleProvider.DefaultGroupPadding; }
		protected override void ResetFill() { Fill = TreeMapItemStyleProvider.DefaultRootGroupFill; }
		protected override void ResetTextColor() { TextColor = TreeMapItemStyleProvider.DefaultRootGroupTextColor; }
		protected override void ResetFont() { Font = TreeMapItemStyleProvider.DefaultGroupFont; }
		protected override void ResetPadding() { Padding = TreeMapItemStyleProvider.DefaultGroupPadding; }
		/// <summary>
		/// True when any root-group, sub-group or base value differs from its default.
		/// </summary>
		internal bool ShouldSerialize() {
			return ShouldSerializeHeaderPadding() || ShouldSerializeSubGroupHeaderPadding() || ShouldSerializeFill() ||
				ShouldSerializeFont() || ShouldSerializeTextColor() || ShouldSerializeSubGroupFill() || ShouldSerializeSubGroupTextColor() ||
				ShouldSerializeSubGroupFont() || ShouldSerializePadding() || ShouldSerializeSubGroupBorderColor() || base.ShouldSerialize();
		}
		/// <summary>
		/// Same rule as the leaf merge: only non-default source values overwrite this style, and a
		/// non-group source is ignored. Example: a source whose only change is SubGroupFill updates
		/// SubGroupFill and leaves the root-group Fill as it is.
		/// </summary>
		protected override void Merge(TreeMapElementStyleBase style) {
			TreeMapItemGroupStyle groupStyle = style as TreeMapItemGroupStyle;
			if(groupStyle == null) return;
			if(groupStyle.HeaderPadding != TreeMapItemStyleProvider.DefaultHeaderPadding)
				HeaderPadding = groupStyle.HeaderPadding;
			if(groupStyle.SubGroupHeaderPadding != TreeMapItemStyleProvider.DefaultHeaderPadding)
				SubGroupHeaderPadding = groupStyle.SubGroupHeaderPadding;
			if(groupStyle.Fill != TreeMapItemStyleProvider.DefaultRootGroupFill)
				Fill = groupStyle.Fill;
			if(groupStyle.SubGroupFill != TreeMapItemStyleProvider.DefaultSubGroupFill)
				SubGroupFill = groupStyle.SubGroupFill;
			if(groupStyle.TextColor != TreeMapItemStyleProvider.DefaultRootGroupTextColor)
				TextColor = groupStyle.TextColor;
			if(groupStyle.SubGroupTextColor != TreeMapItemStyleProvider.DefaultSubGroupTextColor)
				SubGroupTextColor = groupStyle.SubGroupTextColor;
			if(groupStyle.Font != TreeMapItemStyleProvider.DefaultGroupFont)
				Font = groupStyle.Font;
			if(groupStyle.SubGroupFont != TreeMapItemStyleProvider.DefaultGroupFont)
				SubGroupFont = groupStyle.SubGroupFont;
			if(groupStyle.Padding != TreeMapItemStyleProvider.DefaultGroupPadding)
				Padding = groupStyle.Padding;
			if (groupStyle.LabelAlignment != StringAlignment.Near)
				LabelAlignment = groupStyle.LabelAlignment;
			if (groupStyle.BorderColor != TreeMapItemStyleProvider.DefaultItemBorderColor)
				BorderColor = groupStyle.BorderColor;
			if (groupStyle.SubGroupBorderColor != TreeMapItemStyleProvider.DefaultItemBorderColor)
				SubGroupBorderColor = groupStyle.SubGroupBorderColor;
		}
		/// <summary>
		/// Copies the shared item values first, then the sub-group and header values, each through
		/// its setter so changes are reported.
		/// </summary>
		public void Assign(TreeMapItemGroupStyle style) {
			base.Assign(style);
			SubGroupFill = style.SubGroupFill;
			SubGroupTextColor = style.SubGroupTextColor;
			SubGroupFont = style.SubGroupFont;
			HeaderPadding = style.HeaderPadding;
			SubGroupHeaderPadding = style.SubGroupHeaderPadding;
			SubGroupBorderColor = style.SubGroupBorderColor;
		}
	}
}
