/*
 * Colorizers that decide each tree map item's fill colour, with Color.Empty meaning no colour.
 * Most property setters act only when the value differs and follow one order:
 * ApplyPropertyChanging before the field changes, then RaiseColorizerChanged after. The palette
 * base keeps its current palette subscribed to CollectionChanged, so edits inside the palette
 * raise a change too. When the owner changes, it swaps a skin or default palette for the one that
 * fits the current skin. Assign copies the settings of another colorizer of the same type.
 */
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Design;

namespace DevExpress.XtraTreeMap {
	#region TreeMapPaletteColorizerBase
	/// <summary>
	/// Starts with the shared default palette. A palette that came from the skin, or is the shared
	/// default, counts as not chosen by the user and is replaced by UpdateDefaults; any other
	/// palette is kept.
	/// </summary>
	public abstract class TreeMapPaletteColorizerBase : TreeMapColorizerBase {
		Palette palette;
		[
		Editor("DevExpress.XtraTreeMap.Design.ColorizerPaletteTypeEditor,DevExpress.XtraTreeMap.v17.1.Design", typeof(UITypeEditor)),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapPaletteColorizerBasePalette"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		XtraSerializableProperty,
		]
		public Palette Palette {
			get { return palette; }
			set {
				// Setting the same instance neither re-subscribes nor raises a change; the old
				// palette is unsubscribed first, so its later edits no longer reach this
				// colorizer.
				if(Palette != value) {
					UnregisterPalette(Palette);
					ApplyPropertyChanging();
					palette = value;
					RegisterPalette(Palette);
					RaiseColorizerChanged();
				}
			}
		}
		public TreeMapPaletteColorizerBase() {
			// The shared default palette is subscribed as well, so edits to that shared instance
			// raise this colorizer's change event.
			palette = TreeMapItemStyleProvider.DefaultPalette;
			RegisterPalette(Palette);
		}
		void ResetPalette() {
			// Designer reset: restores the skin or default palette rather than leaving none.
			SetDefaultPalette();
		}
		void RegisterPalette(Palette palette) {
			if(palette != null) palette.CollectionChanged += OnPaletteChanged;
		}
		void UnregisterPalette(Palette palette) {
			if(palette != null) palette.CollectionChanged -= OnPaletteChanged;
		}
		void OnPaletteChanged(object sender, CollectionChangedEventArgs<Color> e) {
			RaiseColorizerChanged();
		}
		void SetDefaultPalette() {
			if(Owner != null) {
				DevExpress.Skins.ISkinProvider skinProvider = GetSkinProvider();
				// Falls back to the default palette when there is no skin provider, the control's
				// skin is not active, or the skin has no name; the provider must be an
				// InnerTreeMap for the cast to succeed.
				if(skinProvider == null || !((Native.InnerTreeMap)skinProvider).IsSkinActive || string.IsNullOrEmpty(skinProvider.SkinName)) {
					Palette = TreeMapItemStyleProvider.DefaultPalette;
					return;
				}
				Palette = Palette.GetSkinPalette(skinProvider);
			}
			else {
				// Without an owner there is no skin to read a palette from.
				Palette = TreeMapItemStyleProvider.DefaultPalette;
			}
		}
		bool ShouldSerializePalette() {
			// A null palette is never serialized; otherwise the palette decides for itself.
			return palette != null && palette.ShouldSerialize();
		}
		protected override void OnOwnerChanged(TreeMapElement oldOwner, TreeMapElement newOwner) {
			base.OnOwnerChanged(oldOwner, newOwner);
			UpdateDefaults();
		}
		protected internal override void UpdateDefaults() {
			// A palette the user set is left alone, so a skin change does not override it.
			if(palette != null && (palette.IsFromSkin || palette == TreeMapItemStyleProvider.DefaultPalette)) {
				SetDefaultPalette();
			}
		}
		protected override bool XtraShouldSerialize(string propertyName) {
			switch(propertyName) {
				case "Palette" : return ShouldSerializePalette();
			}
			return base.XtraShouldSerialize(propertyName);
		}
		protected internal override bool ShouldSerialize() {
			return ShouldSerializePalette() || base.ShouldSerialize();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapPaletteColorizerBase colorizer = obj as TreeMapPaletteColorizerBase;
			if(colorizer != null) {
				// The palette reference is shared with the source colorizer, not copied;
				// UpdateDefaults then swaps it if it was a skin or default palette.
				Palette = colorizer.Palette;
				UpdateDefaults();
			}
		} 
	}
	#endregion

	#region TreeMapGradientColorizer
	/// <summary>
	/// Shades each leaf between StartColor and EndColor by where its value falls in its group's
	/// value range; both colours start as Color.Empty.
	/// </summary>
	public class TreeMapGradientColorizer : TreeMapColorizerBase {
		Color startColor;
		Color endColor;
		[
		XtraSerializableProperty,
		DevExpressXtraTreeMapLocalizedDescription("TreeMapGradientColorizerStartColor")
		]
		public Color StartColor {
			get { return startColor; }
			set {
				if(startColor != value) {
					ApplyPropertyChanging();
					startColor = value;
					RaiseColorizerChanged();
				}
			}
		}
		[
		XtraSerializableProperty,
		DevExpressXtraTreeMapLocalizedDescription("TreeMapGradientColorizerEndColor")
		]
		public Color EndColor {
			get { return endColor; }
			set {
				if(endColor != value) {
					ApplyPropertyChanging();
					endColor = value;
					RaiseColorizerChanged();
				}
			}
		}
		bool ShouldSerializeStartColor() {
			// Empty is the unset value, so only a chosen colour is written.
			return startColor != Color.Empty;
		}
		bool ShouldSerializeEndColor() {
			return endColor != Color.Empty;
		}
		void ResetStartColor() {
			StartColor = Color.Empty;
		}
		void ResetEndColor() {
			EndColor = Color.Empty;
		}
		protected override TreeMapElement CreateColorizer() {
			return new TreeMapGradientColorizer();
		}
		protected override Color GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group) {
			if(TreeMap.Native.TreeMapItemHelper.IsGroupItem(item)) return Color.Empty;
			double range = group.MaxValue - group.MinValue;
			if(range > 0 && item.Value >= group.MinValue && item.Value <= group.MaxValue) {
				// t runs backwards: the group's largest value gives t = 0 (StartColor) and its
				// smallest gives t = 1 (EndColor). Example: MinValue 10, MaxValue 30, value 25
				// gives t = 5 / 20 = 0.25, a quarter of the way from StartColor to EndColor.
				double t = (group.MaxValue - item.Value) / range;
				return Native.ColorizerCalculator.MixColors(StartColor, EndColor, t);
			}
			// All values in the group are equal, so there is no range to divide by and every leaf
			// takes StartColor.
			if(range == 0) {
				return StartColor;
			}
			// Reached when the value lies outside the group's range or the range is negative.
			return Color.Empty;
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapGradientColorizer colorizer = obj as TreeMapGradientColorizer;
			if(colorizer != null) {
				StartColor = colorizer.StartColor;
				EndColor = colorizer.EndColor;
			}
		}
	}
	#endregion
	#region TreeMapGroupGradientColorizer
	/// <summary>
	/// Colours each leaf with its group's palette colour, mixed toward GradientColor. Min and Max,
	/// each held within 0..1, are the palette share for the group's smallest and largest values.
	/// </summary>
	public class TreeMapGroupGradientColorizer : TreeMapPaletteColorizerBase {
		double min = 0.5;
		double max = 0.9;
		Color gradientColor = Color.Transparent;
		[DefaultValue(0.5), DevExpressXtraTreeMapLocalizedDescription("TreeMapGroupGradientColorizerMin"), XtraSerializableProperty]
		public double Min {
			get { return min; }
			set {
				if(min != value) {
					ApplyPropertyChanging();
					// Clamped after the comparison: 1.5 is stored as 1 and -0.2 as 0.
					min = CoerceMinMax(value);
					RaiseColorizerChanged();
				}
			}
		}
		[DefaultValue(0.9), DevExpressXtraTreeMapLocalizedDescription("TreeMapGroupGradientColorizerMax"), XtraSerializableProperty]
		public double Max {
			get { return max; }
			set {
				if(max != value) {
					ApplyPropertyChanging();
					max = CoerceMinMax(value);
					RaiseColorizerChanged();
				}
			}
		}
		double CoerceMinMax(double value) {
			double minValue = 0, maxValue = 1;
			double v = value;
			if(v > maxValue)
				return maxValue;
			if(v < minValue)
				return minValue;
			return value;
		}
		[DevExpressXtraTreeMapLocalizedDescription("TreeMapGroupGradientColorizerGradientColor"), XtraSerializableProperty]
		public Color GradientColor {
			get { return gradientColor; }
			set {
				if(gradientColor != value) {
					ApplyPropertyChanging();
					gradientColor = value;
					RaiseColorizerChanged();
				}
			}
		}
		bool ShouldSerializeGradientColor() {
			// Transparent is this property's starting value, so only another colour is written.
			return gradientColor != Color.Transparent;
		}
		void ResetGradientColor() {
			GradientColor = Color.Transparent;
		}
		protected override TreeMapElement CreateColorizer() {
			return new TreeMapGroupGradientColorizer();
		}
		protected override Color GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group) {
			if(TreeMap.Native.TreeMapItemHelper.IsGroupItem(item)) return Color.Empty;
			if(Palette == null || Palette.IsEmpty) return Color.Empty;
			// When all values in the group are equal, every leaf uses Max.
			var parameter = Max;
			if(group.MaxValue > group.MinValue)
				parameter = Max - (group.MaxValue - item.Value) * ((Max - Min) / (group.MaxValue - group.MinValue));
			return Native.ColorizerCalculator.MixColors(GradientColor, Palette.GetColor(group.GroupIndex), parameter);
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapGroupGradientColorizer groupGradientColorizer = obj as TreeMapGroupGradientColorizer;
			if(groupGradientColorizer != null) {
				Min = groupGradientColorizer.Min;
				Max = groupGradientColorizer.Max;
				GradientColor = groupGradientColorizer.GradientColor;
			}
		}
	}
	#endregion
	#region TreeMapPaletteColorizer
	/// <summary>
	/// Takes leaf colours straight from the palette, by the item's index in its group or, with
	/// ColorizeGroups, by the group's index, so that a whole group shares one colour.
	/// </summary>
	public class TreeMapPaletteColorizer : TreeMapPaletteColorizerBase {
		bool colorizeGroups;
		[DefaultValue(false), DevExpressXtraTreeMapLocalizedDescription("TreeMapPaletteColorizerColorizeGroups"), XtraSerializableProperty]
		public bool ColorizeGroups {
			get { return colorizeGroups; }
			set {
				if(colorizeGroups != value) {
					ApplyPropertyChanging();
					colorizeGroups = value;
					RaiseColorizerChanged();
				}
			}
		}
		protected override TreeMapElement CreateColorizer() {
			return new TreeMapPaletteColorizer();
		}
		protected internal override bool ShouldSerialize() {
			// ColorizeGroups is a reason to serialize only when true, its non-default value.
			return ColorizeGroups || base.ShouldSerialize();
		}
		protected override Color GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group) {
			if(TreeMap.Native.TreeMapItemHelper.IsGroupItem(item)) return Color.Empty;
			if(Palette == null || Palette.IsEmpty) return Color.Empty;
			return ColorizeGroups ? Palette.GetColor(group.GroupIndex) : Palette.GetColor(group.ItemIndex);
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapPaletteColorizer paletteColorizer = obj as TreeMapPaletteColorizer;
			if(paletteColorizer != null) {
				ColorizeGroups = paletteColorizer.ColorizeGroups;
			}
		}
	}
	#endregion

	#region TreeMapRangeColorizer
	/// <summary>
	/// Paints group items with GroupColor and colours each leaf by the range of RangeStops that
	/// holds its value, one palette colour per range.
	/// </summary>
	public class TreeMapRangeColorizer : TreeMapPaletteColorizerBase {
		Color groupColor;
		DoubleCollection rangeStops;
		[
		XtraSerializableProperty,
		DevExpressXtraTreeMapLocalizedDescription("TreeMapRangeColorizerGroupColor"),
		]
		public Color GroupColor {
			get { return groupColor; }
			set {
				if(groupColor != value) {
					ApplyPropertyChanging();
					groupColor = value;
					RaiseColorizerChanged();
				}
			}
		}
		[
		XtraSerializableProperty(XtraSerializationVisibility.Hidden),
		Editor(typeof(DXCollectionEditorBase), typeof(UITypeEditor)),
		RefreshProperties(RefreshProperties.All),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapRangeColorizerRangeStops")
		]
		public DoubleCollection RangeStops {
			get { return rangeStops; }
		}
		[
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		XtraSerializableProperty(),
		NonTestableProperty,
		DefaultValue(""),
		]
		public string RangeStopsSerializable {
			// RangeStops itself is hidden from serialization, so its values round-trip through
			// this string and are parsed back by DoubleCollection's string constructor.
			get { return this.rangeStops.ToString(); }
			set {
				// Parsed into a temporary collection first, then copied into the existing one, so
				// the instance and the event handlers attached in the constructor stay in place.
				DoubleCollection rangeStops = new DoubleCollection(value);
				this.rangeStops.Clear();
				this.rangeStops.AddRange(rangeStops);
			}
		}
		public TreeMapRangeColorizer() {
			rangeStops = new DoubleCollection();
			// Edits to the collection go through the same changing and changed notifications as
			// the property setters.
			rangeStops.CollectionChanging += OnRangeStopChanging;
			rangeStops.CollectionChanged += OnRangeStopsChanged;
		}
		void OnRangeStopChanging(object sender, CollectionChangingEventArgs<double> e) {
			ApplyPropertyChanging();
		}
		void OnRangeStopsChanged(object sender, CollectionChangedEventArgs<double> e) {
			RaiseColorizerChanged();
		}
		bool ShouldSerializeGroupColor() {
			return GroupColor != Color.Empty;
		}
		bool ShouldSerializeRangeStops() {
			return rangeStops != null;
		}
		void ResetGroupColor() {
			GroupColor = Color.Empty;
		}
		void ResetRangeStops() {
			this.rangeStops.Clear();
		}
		protected override TreeMapElement CreateColorizer() {
			return new TreeMapRangeColorizer();
		}
		protected override Color GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group) {
			// Example with stops 0, 10, 20: value 5 gets palette colour 0, values 10 and 20 get
			// colour 1 (the last range includes its upper stop), and 25 gets Color.Empty.
			if(TreeMap.Native.TreeMapItemHelper.IsGroupItem(item)) return GroupColor;
			return Native.ColorizerCalculator.GetItemColor(item, RangeStops, Palette);
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapRangeColorizer rangeColorizer = obj as TreeMapRangeColorizer;
			if(rangeColorizer != null) {
				GroupColor = rangeColorizer.GroupColor;
				// Clears and refills this colorizer's own collection instead of taking the
				// source's instance, so the two never share stops; both Clear and AddRange raise
				// the change notifications.
				RangeStops.Clear();
				RangeStops.AddRange(rangeColorizer.RangeStops);
			}
		}
	}
	#endregion
}
