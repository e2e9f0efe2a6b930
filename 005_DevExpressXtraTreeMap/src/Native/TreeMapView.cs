/*
 * Builds a view-data tree from tree map items, lays it out and draws it through an IRenderer. The
 * usual sequence is UpdateItems (build and style), CalculateLayout, ColorizeItems, then Render,
 * with RenderHighlightedItems drawing hatched highlighted or selected leaves on top. innerBounds
 * is the state shared by layout and rendering. Layout is recomputed only when innerBounds changes,
 * so ResetInnerBounds forces the next CalculateLayout to run again. The strategy chosen by
 * UpdateStrategy decides whether hatches are drawn in the main pass and how hatch and border
 * colors are derived.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
namespace DevExpress.XtraTreeMap.Native {
	public class TreeMapView {
		IRenderer renderer;
		IAppearanceProvider appearance;
		ViewDataCollection itemsViewData;
		Rectangle innerBounds;
		/// <summary>
		/// After the first measurement for a font, every label in that font gets the same height,
		/// whatever its text.
		/// </summary>
		Dictionary<Font, float> headerHeightCache = new Dictionary<Font, float>();
		BaseRenderStrategy strategy = new StandardRenderStrategy();
		IDefaultStyleProvider styleProvider;
		public const string EmptyTreeMapMessage = "There is no data to display in a tree map.\n" +
			"Specify a new data adapter or make sure\n" +
			"that the data adapter is configured correctly,\n" +
			"and data is loaded.";
		public TreeMapView(IRenderer renderer, IAppearanceProvider appearance, IDefaultStyleProvider defaultStyleProvider) {
			this.renderer = renderer;
			this.appearance = appearance;
			// The top-level collection has no parent, so selection propagation stops there.
			this.itemsViewData = new ViewDataCollection(null);
			this.styleProvider = defaultStyleProvider;
		}
		public ViewDataCollection Items { get { return itemsViewData; } }
		#region Render
		/// <summary>
		/// Color.Empty means no background is filled.
		/// </summary>
		void FillBackground(Rectangle bounds, Color backColor) {
			if(backColor != Color.Empty)
				renderer.FillRectangle(bounds, backColor);
		}
		/// <summary>
		/// Unlike the item version, this clamps to zero instead of returning Empty; e.g. width 6
		/// with padding 4+4 gives width 0 at X + 4.
		/// </summary>
		Rectangle DecreaseRectangle(Rectangle rect, Padding padding) {
			int width = Math.Max(rect.Width - padding.Left - padding.Right, 0);
			int height = Math.Max(rect.Height - padding.Top - padding.Bottom, 0);
			return new Rectangle(rect.X + padding.Left, rect.Y + padding.Top, width, height);
		}
		void RenderBorder(Rectangle bounds, InsideRectangularBorder borderOptions) {
			BorderHelper.RenderBorder(this.renderer, borderOptions, bounds);
		}
		void RenderItemBorder(TreeMapItemViewData viewData) {
			// The standard strategy uses BorderColor as is; the metafile strategy blends it with
			// the fill.
			this.renderer.DrawRectangle(viewData.GetBorderBounds(), this.strategy.CetColorWithTransparency(viewData.ActualFill, viewData.BorderColor),
				viewData.BorderThickness.All);
		}
		void RenderItems(ViewDataCollection items, RectangleF bounds) {
			foreach(var item in items) {
				if(item.IsGroup) {
					this.RenderGroup(item, bounds);
				} else {
					// Passing false lets the strategy decide: the standard one draws no hatches
					// here, the metafile one always does.
					this.RenderLeaf(item, bounds, this.strategy.GetUseHighlighting(false));
				}
			}
		}
		void RenderGroup(TreeMapItemViewData itemViewData, RectangleF availableSize) {
			// Fill, border and header are drawn before the children so the children paint over the
			// group fill.
			renderer.FillRectangle(itemViewData.RoundedBounds, itemViewData.ActualFill);
			if(itemViewData.BorderVisibility) RenderItemBorder(itemViewData);
			RenderGroupHeader(itemViewData);
			RenderItems(itemViewData.Children, itemViewData.BoundsForChildren);

		}
		void RenderGroupHeader(TreeMapItemViewData itemViewData) {
			if(itemViewData.CanRenderLabel) {
				RectangleF labelBoundsRect = itemViewData.LabelBounds;
				// The header label is dropped when its bounds are wider or taller than the group.
				if(labelBoundsRect.Width > itemViewData.RoundedBounds.Width)
					return;
				if(itemViewData.LabelBounds.Height > itemViewData.RoundedBounds.Height)
					return;
				using(NativeFont font = new NativeFont(itemViewData.Font)) {
					renderer.DrawBoundedText(itemViewData.ActualLabel, font, itemViewData.TextColor, itemViewData.LabelBounds, itemViewData.LabelAlignment, StringAlignment.Center);
				}
			}
		}
		void RenderLeaf(TreeMapItemViewData itemViewData, RectangleF availableSize, bool useHighlighting) {
			TreeMapRect bounds = itemViewData.Layout;
			// Items left with a zero-sized layout are not drawn at all.
			if(bounds.Width <= 0 || itemViewData.Layout.Height <= 0)
				return;
			renderer.FillRectangle(itemViewData.RoundedBounds, itemViewData.ActualFill);
			if(useHighlighting) {
				// A highlighted leaf gets the highlight hatch even when it is also selected.
				if(itemViewData.IsHighlighted)
					RenderHatchRectangle(itemViewData.RoundedBounds, strategy.CetColorWithTransparency(itemViewData.ActualFill, TreeMapItemStyleProvider.DefaultHighlightedHatch));
				else if(itemViewData.IsSelected) 
					RenderHatchRectangle(itemViewData.RoundedBounds, strategy.CetColorWithTransparency(itemViewData.ActualFill, TreeMapItemStyleProvider.DefaultSelectedHatch));
            }
			if(itemViewData.BorderVisibility) RenderItemBorder(itemViewData);
			if(!itemViewData.CanRenderLabel) return;
			using(NativeFont font = new NativeFont(itemViewData.Font)) 
				RenderLabel(itemViewData, font);
		}
		void RenderLabel(TreeMapItemViewData itemViewData, NativeFont font) {
			string text = TextPaintHelper.CreateText(itemViewData);
			if(string.IsNullOrEmpty(text)) return;
			renderer.DrawText(text, itemViewData.TextColor, itemViewData.GlowTextColor, font, itemViewData.LabelBounds, itemViewData.LabelAlignment, TreeMapItemViewData.DefaultStrokeSize);
		}
		void RenderHatchRectangle(RectangleF bounds, Color color) {
			renderer.FillRectangle(bounds, HatchStyle.WideUpwardDiagonal, color);
		}
		#endregion
		#region Layout
		void ApplyItemAppearance(TreeMapItemViewData itemViewData) {
			// The default style object is passed to ApplyStyle along with the appearance style
			// only when the item is a TreeMapItem, then copied into the view data and used for the
			// label.
			TreeMapItem itemCore = itemViewData.Item as TreeMapItem;
			if(itemViewData.IsGroup) {
				var groupStyle = styleProvider.DefaultGroupStyle;
				if(itemCore != null)
					itemCore.ApplyStyle(groupStyle, appearance.GroupStyle);
				itemViewData.SetGroupStyle(appearance, groupStyle);
				itemViewData.UpdateLabel(appearance.GroupHeaderTextPattern);
			}
			else {
				var leafStyle = styleProvider.DefaultLeafStyle;
				if(itemCore != null)
					itemCore.ApplyStyle(leafStyle, appearance.LeafStyle);
				itemViewData.SetLeafStyle(appearance, leafStyle);
				itemViewData.UpdateLabel(appearance.LeafTextPattern);
			}
		}
		void FillItemsViewData(IEnumerable<ITreeMapItem> source, ViewDataCollection target, bool isRootItem) {
			foreach(var item in source) {
				// Only the first level is flagged as root; recursion passes false, so nested
				// groups take sub-group styles.
				var itemViewData = new TreeMapItemViewData(item, isRootItem);
				ApplyItemAppearance(itemViewData);
				if(itemViewData.IsGroup)
					FillItemsViewData(item.Children, itemViewData.Children, false);
				target.Add(itemViewData);
			}
		}
		void ResetItemsLayout(ViewDataCollection itemsViewData) {
			foreach(var itemViewData in itemsViewData) {
				// Clears every rectangle from the previous pass; RenderLeaf skips any that stay
				// zero-sized.
				itemViewData.Layout = TreeMapRect.Empty;
				if(itemViewData.IsGroup)
					ResetItemsLayout(itemViewData.Children);
			}
		}
		void CalculateLayout(RectangleF bounds, ViewDataCollection itemsViewData, ITreeMapLayoutAlgorithm layoutAlgorithm, TextMeasurer measurer, int correction, int groupLevel) {
			// Zero-sized areas and empty lists end the recursion.
			if(bounds.Width == 0 || bounds.Height == 0)
				return;
			if(itemsViewData.Count <= 0)
				return;
			// Correction reserves space; e.g. a 200x100 area with a leaf among the items is laid
			// out as 199x99.
			layoutAlgorithm.Calculate(itemsViewData, bounds.Width - correction, bounds.Height - correction, groupLevel);
			// Incremented before the loop so recursive calls lay out the children at the next
			// level.
			groupLevel++;
			foreach(var item in itemsViewData) {
				float headerHeight = GetHeaderHeight(item, measurer);
				// Positions each item relative to the origin of the area it was laid out in.
				item.CalculateElementsLayout(bounds, headerHeight);
				if(item.IsGroup) {
					item.CalculateGroupItemBounds();
					int itemsCorrection = GetAvailableSizeCorrection(item.Children);
					if (item.BoundsForChildren != RectangleF.Empty)
						CalculateLayout(item.BoundsForChildren, item.Children, layoutAlgorithm, measurer, itemsCorrection, groupLevel);
				}
			}
		}
		float GetHeaderHeight(TreeMapItemViewData itemViewData, TextMeasurer textMeasurer) {
			float height = 0f;
			// Items with a null or empty label get no header height.
			if(!String.IsNullOrEmpty(itemViewData.Item.Label)) {
				Font font = itemViewData.Font;
				if(!headerHeightCache.TryGetValue(font, out height)) {
					height = textMeasurer.MeasureString(itemViewData.Item.Label, font, itemViewData.LabelAlignment,
						StringAlignment.Near).Height;
					headerHeightCache[font] = height;
				}
			}
			return height;
		}
		/// <summary>
		/// Returns 1 when any item is a leaf, and 0 when all are groups or the list is empty.
		/// </summary>
		int GetAvailableSizeCorrection(ViewDataCollection itemsViewData) {
			foreach(var itemViewData in itemsViewData) {
				if(!itemViewData.IsGroup) return 1;
			}
			return 0;
		}
		void ApplyAppearanceInternal(ViewDataCollection items) {
			foreach(var itemViewData in items) {
				ApplyItemAppearance(itemViewData);
				if(itemViewData.IsGroup)
					ApplyAppearanceInternal(itemViewData.Children);
			}
		}
		#endregion
		/// <summary>
		/// Makes the next CalculateLayout see changed bounds and lay out again.
		/// </summary>
		public void ResetInnerBounds() {
			innerBounds = Rectangle.Empty;
		}
		public void UpdateItems(IEnumerable<ITreeMapItem> treeMapItems) {
			// Clearing first also unsubscribes the old items from selection tracking.
			itemsViewData.Clear();
			if(treeMapItems != null)
				FillItemsViewData(treeMapItems, itemsViewData, true);
		}
		public void Render(Rectangle bounds) {
			// Border, background and items are drawn in that order over a transparent clear.
			renderer.Clear(Color.Transparent);
			RenderBorder(bounds, appearance.BorderOptions);
			FillBackground(innerBounds, appearance.BackColor);
			RenderItems(itemsViewData, innerBounds);
		}
		public void RenderHighlightedItems() {
			RenderHighlightedItems(itemsViewData, innerBounds);
		}
		/// <summary>
		/// Groups are only recursed into; only highlighted or selected leaves are redrawn, with
		/// hatching forced on.
		/// </summary>
		void RenderHighlightedItems(ViewDataCollection items, RectangleF bounds) {
			foreach(var item in items) {
				if(item.IsGroup) {
					RenderHighlightedItems(item.Children, item.BoundsForChildren);
					continue;
				}
				if(item.IsHighlighted || item.IsSelected) 
					this.RenderLeaf(item, bounds, this.strategy.GetUseHighlighting(true));
			}
		}
		public void CalculateLayout(Rectangle bounds, ITreeMapLayoutAlgorithm layoutAlgorithm) {
			if(layoutAlgorithm != null) {
				// E.g. if the bordered rect is (1,1,298,198) and padding is 5 on every side,
				// innerBounds becomes (6,6,288,188).
				Rectangle innerBoundsNew = DecreaseRectangle(appearance.BorderOptions.CalcBorderedRect(bounds), appearance.Padding);
				if(innerBounds != innerBoundsNew) {
					innerBounds = innerBoundsNew;
					ResetItemsLayout(itemsViewData);
					using(TextMeasurer measurer = new TextMeasurer()) {
						int correction = GetAvailableSizeCorrection(itemsViewData);
						CalculateLayout(innerBounds, itemsViewData, layoutAlgorithm, measurer, correction, 0);
					}
				}
			} else {
				// With no algorithm every layout is cleared, so RenderLeaf draws nothing.
				ResetItemsLayout(itemsViewData);
			}
		}
		public void ColorizeItems(ColorizerController colorizerController) {
			colorizerController.ColorizeItems(itemsViewData);
		}
		public void ApplyAppearance(IDefaultStyleProvider styleProvider) {
			// Replaces the default styles and reapplies styles and labels to the existing tree;
			// layout is left alone.
			this.styleProvider = styleProvider;
			ApplyAppearanceInternal(itemsViewData);
		}
		/// <summary>
		/// Draws a message about missing data instead of items: the font is fitted to innerBounds,
		/// text is skipped below size 2 and capped at 11, and its color is the XOR of the back
		/// color.
		/// </summary>
		public void RenderDesignModeNoDataPresentation(Rectangle bounds) {
			RenderBorder(bounds, appearance.BorderOptions);
			FillBackground(innerBounds, appearance.BackColor);
			StringAlignment align = StringAlignment.Center;
			float fontEmSize;
			using(TextMeasurer fitMeasurer = new TextMeasurer())
				fontEmSize = GraphicUtils.CalcFontEmSize(fitMeasurer, innerBounds, EmptyTreeMapMessage, FontFamily.GenericSansSerif, align, StringAlignment.Near);
			if(fontEmSize < 2)
				return;
			if(fontEmSize > 11)
				fontEmSize = 11;
			using(TextMeasurer textMeasurer = new TextMeasurer()) {
				using(NativeFont font = new NativeFont(new Font(FontFamily.GenericSansSerif, fontEmSize)))
				{
					SizeF textSize = textMeasurer.MeasureString(EmptyTreeMapMessage, font.GdiPlusFont, align, align);
					// Centers vertically; e.g. inner Y 10, height 200 and text height 60 give Y =
					// 10 + 100 - 30 = 80.
					RectangleF textBounds = new RectangleF(innerBounds.X, innerBounds.Y + innerBounds.Height / 2 - textSize.Height / 2, innerBounds.Width, textSize.Height);
					this.renderer.DrawBoundedText(EmptyTreeMapMessage, font,
						GraphicUtils.XorColor(appearance.BackColor), textBounds, align, align);
				}
			}
		}
		/// <summary>
		/// Metafile output uses the strategy that always draws hatches and blends colors with the
		/// fill.
		/// </summary>
		public void UpdateStrategy(bool drawToMetaFile) {
			if(drawToMetaFile) {
				this.strategy = new MetaFileRenderStrategy();
			} else {
				this.strategy = new StandardRenderStrategy();
			}
		}
	}
	/// <summary>
	/// Hooks that decide hatch use and the color of hatches and borders over a fill.
	/// </summary>
	public abstract class BaseRenderStrategy { 
		public abstract bool GetUseHighlighting(bool useHighlighting);

		public abstract Color CetColorWithTransparency(Color backColor, Color forwardColor);
	}

	public class StandardRenderStrategy : BaseRenderStrategy {
		/// <summary>
		/// Passes the caller's flag through, so hatches appear only in the highlight pass.
		/// </summary>
		public override bool GetUseHighlighting(bool useHighlighting) {
			return useHighlighting;
		}

		public override Color CetColorWithTransparency(Color backColor, Color forwardColor) {
			// Uses the foreground color as given, ignoring the fill.
			return forwardColor;
		}
	}

	public class MetaFileRenderStrategy : BaseRenderStrategy {
		public override bool GetUseHighlighting(bool useHighlighting) {
			// Always true, so highlighted and selected hatches are drawn in the main Render pass
			// as well.
			return true;
		}

		public override Color CetColorWithTransparency(Color backColor, Color forwardColor) {
			// Blends the foreground color with the fill through GraphicUtils.ApplyTransparency.
			return GraphicUtils.ApplyTransparency(backColor, forwardColor);
		}
	}
}
