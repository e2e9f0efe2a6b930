/*
 * Slice-and-dice layout that alternates orientation between group levels. At level 0 it computes
 * the orientation for even levels, from LayoutMode or from the aspect ratio when Auto, and stores
 * its opposite for odd levels. Deeper levels look up level % 2. The chosen mode is stored in
 * actualLayoutMode and read when a new SliceAndDiceAlgorithm is created straight after. Equals
 * also compares LayoutMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Drawing;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap {
	public class TreeMapSliceAndDiceLayoutAlgorithm : TreeMapLayoutAlgorithmBase {
		TreeMapSliceAndDiceLayoutMode layoutMode = TreeMapSliceAndDiceLayoutMode.Auto;
		/// <summary>
		/// Holds keys 0 and 1 only, filled by CalculateMode.
		/// </summary>
		Dictionary<int, TreeMapSliceAndDiceLayoutMode> groupLevelsDirections = new Dictionary<int, TreeMapSliceAndDiceLayoutMode>();
		TreeMapSliceAndDiceLayoutMode actualLayoutMode = TreeMapSliceAndDiceLayoutMode.Auto;
		[XtraSerializableProperty, DevExpressXtraTreeMapLocalizedDescription("TreeMapSliceAndDiceLayoutAlgorithmLayoutMode")]
		[DefaultValue(TreeMapSliceAndDiceLayoutMode.Auto)]
		public TreeMapSliceAndDiceLayoutMode LayoutMode {
			get { return layoutMode; }
			set {
				if(layoutMode != value) {
					ApplyPropertyChanging();
					layoutMode = value;
					RaiseLayoutAlgorithmChanged();
				}
			}
		}
		TreeMapSliceAndDiceLayoutMode GetActualLayoutMode(double width, double height, int groupLevel) {
			// Level 0 has to be calculated first: a nonzero level before any level-0 call throws
			// KeyNotFoundException.
			if(groupLevel == 0) {
				CalculateMode(width, height);
				return groupLevelsDirections[0];
			}
			return groupLevelsDirections[groupLevel % 2];
		}
		void CalculateMode(double width, double height) {
			if(layoutMode == TreeMapSliceAndDiceLayoutMode.Auto) {
				// For example, 800 by 400 gives Vertical at levels 0, 2 and so on, and Horizontal
				// at levels 1, 3 and so on.
				groupLevelsDirections[0] = width > height ? TreeMapSliceAndDiceLayoutMode.Vertical : TreeMapSliceAndDiceLayoutMode.Horizontal;
			}
			else {
				groupLevelsDirections[0] = layoutMode;
			}
			groupLevelsDirections[1] = groupLevelsDirections[0] == TreeMapSliceAndDiceLayoutMode.Horizontal ? TreeMapSliceAndDiceLayoutMode.Vertical : TreeMapSliceAndDiceLayoutMode.Horizontal;
		}
		protected override TreeMapElement CreateLayoutAlgorithm() {
			return new TreeMapSliceAndDiceLayoutAlgorithm();
		}
		protected override LayoutAlgorithmBase GetLayoutAlgorithm() {
			// Reads the mode set by Calculate; before any Calculate it is still Auto.
			return new SliceAndDiceAlgorithm(Direction, actualLayoutMode);
		}
		protected override void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height, int groupLevel) {
			List<ITreeMapItemLayout> layouts = new List<ITreeMapItemLayout>(items);
			layouts.Sort(new TreeMapLayoutItemComparer());
			// The mode must be stored before GetLayoutAlgorithm reads it, which is why the base
			// Calculate is not reused.
			actualLayoutMode = GetActualLayoutMode(width, height, groupLevel);
			LayoutAlgorithmBase calculator = GetLayoutAlgorithm();
			calculator.Calculate(layouts, width, height);
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapSliceAndDiceLayoutAlgorithm element = obj as TreeMapSliceAndDiceLayoutAlgorithm;
			if(element != null) {
				LayoutMode = element.LayoutMode;
			}
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			TreeMapSliceAndDiceLayoutAlgorithm otherAlgorithm = obj as TreeMapSliceAndDiceLayoutAlgorithm;
			if(otherAlgorithm == null)
				return false;
			return otherAlgorithm.LayoutMode == LayoutMode && base.Equals(otherAlgorithm);
		}
	}
}
