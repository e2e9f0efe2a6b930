/*
 * Holds the tree map's current colorizer and applies it to a tree of colorizer elements. Changes
 * to the colorizer, or to its own settings, are passed up the owner chain as appearance updates.
 * ColorizeItems walks the element tree depth-first. For each sibling list it computes the value
 * range, then asks the colorizer for each element's color, giving its level, group number,
 * position and range. When there is no colorizer, leaf colors are cleared instead. ResetColorizer
 * picks a skin-palette colorizer when a skin is active and a plain palette colorizer otherwise.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Drawing;
	using System.Linq;
	using System.Collections.Generic;
	using DevExpress.Skins;

	public class ColorizerController : TreeMapElement {
		ITreeMapColorizer colorizer;
		public ITreeMapColorizer Colorizer {
			get { return colorizer; }
			// Assigning the same instance does nothing. The old colorizer is unsubscribed before
			// the swap so it can no longer trigger repaints. Only TreeMapColorizerBase instances
			// are re-parented under this controller; other ITreeMapColorizer implementations keep
			// their owner. Setting null is allowed, and ColorizeItems then clears the colors.
			set {
				if(colorizer == value) return;
				if(colorizer != null)
					colorizer.ColorizerChanged -= OnColorizerChanged;
				colorizer = value;
				if(colorizer != null) {
					if(colorizer is TreeMapColorizerBase) {
						ElementHelper.ChangeOwner(this, colorizer as TreeMapElement);
					}
					colorizer.ColorizerChanged += OnColorizerChanged;
				}
				ProcessChanged(UpdateType.Appearance);
			}
		}
		public ColorizerController(TreeMapElement treeMapElement)
			: base(treeMapElement) {
			// Going through the property, not the field, ensures the default colorizer is owned
			// and subscribed from the start.
			Colorizer = CreateDefaultColorizer();
		}
		void OnColorizerChanged(object sender, ColorizerChangedEventArgs e) {
			ProcessChanged(UpdateType.Appearance);
		}
		TreeMapColorizerBase CreateDefaultColorizer() {
			return new TreeMapPaletteColorizer();
		}
		ITreeMapColorizer GetDefaultSkinColorizer(ISkinProvider skinProvider) {
			return new TreeMapPaletteColorizer() {
				Palette = Palette.GetSkinPalette(skinProvider)
			};
		}
		internal void UpdateColorizer() {
			TreeMapColorizerBase colorizer = this.colorizer as TreeMapColorizerBase;
			if(colorizer != null)
				colorizer.UpdateDefaults();
		}
		#region Colorize
		/// <summary>
		/// NaN in a bound means no value has been seen yet.
		/// </summary>
		struct MinMax {
			double min;
			double max;
			public double Min { get { return this.min; } }
			public double Max { get { return this.max; } }
			public static MinMax Empty { get { return new MinMax(double.NaN, double.NaN); } }
			public MinMax(double min, double max) {
				this.min = max;
				this.max = max;
			}
			/// <summary>
			/// NaN values are ignored. For example, applying 3, NaN and 7 to Empty gives Min 3 and
			/// Max 7. If every value is NaN, both bounds stay NaN.
			/// </summary>
			public void ApplyValue(double value) {
				if(!double.IsNaN(value)) {
					this.min = double.IsNaN(this.min) ? value : Math.Min(value, min);
					this.max = double.IsNaN(this.max) ? value : Math.Max(value, max);
				}
			}
		}
		/// <summary>
		/// The range covers one sibling list only, not the whole tree.
		/// </summary>
		MinMax CalculateMinMax(IEnumerable<IColorizerElement> elements) {
			MinMax minMax = MinMax.Empty;
			foreach(IColorizerElement element in elements) {
				minMax.ApplyValue(element.Item.Value);
			}
			return minMax;
		}
		/// <summary>
		/// Returns how many sibling lists this call numbered, counting its own, so each list gets a
		/// distinct group index in depth-first order. Starting at (0,0), a first element with
		/// children passes groupIndex 1 to its child list. If that list has no subgroups it returns
		/// 1, childrenCount becomes 2, and the next child list gets index 2. The items sequence is
		/// enumerated twice, so it must yield the same elements both times.
		/// </summary>
		int ColorizeItems(IEnumerable<IColorizerElement> items, int groupLevel, int groupIndex) {
			MinMax minmax = CalculateMinMax(items);
			int childrenCount = 1;
			int index = 0;
			foreach(IColorizerElement element in items) {
				element.Color = Colorizer.GetItemColor(element.Item, new TreeMapItemGroupInfo(groupLevel, groupIndex, index, minmax.Min, minmax.Max));
				if(element.Children.Count() > 0)
					childrenCount += ColorizeItems(element.Children, groupLevel + 1, groupIndex + childrenCount);
				++index;
			}
			return childrenCount;
		}
		/// <summary>
		/// A null sequence is ignored.
		/// </summary>
		public void ColorizeItems(IEnumerable<IColorizerElement> items) {
			if(items == null) return;
			if(Colorizer != null)
				ColorizeItems(items, 0, 0);
			else
				ResetItemsColorizerColor(items);
		}
		/// <summary>
		/// A non-null provider is cast to InnerTreeMap, so any other ISkinProvider type throws
		/// InvalidCastException here.
		/// </summary>
		bool IsSkinActive(ISkinProvider skinProvider) {
			return skinProvider != null && ((InnerTreeMap)skinProvider).IsSkinActive && !string.IsNullOrEmpty(skinProvider.SkinName);
		}
		/// <summary>
		/// Groups are only recursed into; only leaf elements have their color cleared.
		/// </summary>
		void ResetItemsColorizerColor(IEnumerable<IColorizerElement> items) {
			foreach(IColorizerElement element in items) {
				if(element.IsGroup) {
					ResetItemsColorizerColor(element.Children);
				} else {
					element.Color = Color.Empty;
				}
			}
		}
		#endregion
		#region Serialization
		/// <summary>
		/// Anything that is not a TreeMapPaletteColorizer, null included, is always serialized. A
		/// palette colorizer is serialized only when its own ShouldSerialize says so.
		/// </summary>
		internal bool ShouldSerializeColorizer() {
			TreeMapColorizerBase colorizer = this.colorizer as TreeMapPaletteColorizer;
			return colorizer == null || colorizer.ShouldSerialize();
		}
		internal void ResetColorizer() {
			ISkinProvider skinProvider = GetSkinProvider();
			if(IsSkinActive(skinProvider))
				Colorizer = GetDefaultSkinColorizer(skinProvider);
			else
				Colorizer = CreateDefaultColorizer();
		}
		#endregion
		/// <summary>
		/// Returns null when the owner is not an ISkinProvider, which makes IsSkinActive false.
		/// </summary>
		protected override ISkinProvider GetSkinProvider() {
			return Owner as ISkinProvider;
		}
		/// <summary>
		/// Cloning a controller is not supported, so Clone throws here.
		/// </summary>
		protected override TreeMapElement CreateObjectForClone() {
			throw new NotSupportedException();
		}
	}
}
