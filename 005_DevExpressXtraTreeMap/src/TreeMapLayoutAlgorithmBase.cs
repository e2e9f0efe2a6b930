/*
 * Base for the tree map's layout algorithm settings. Each setting change calls
 * ApplyPropertyChanging and then raises LayoutAlgorithmChanged. Calculate copies the items, sorts
 * them with TreeMapLayoutItemComparer, builds a new calculator from GetLayoutAlgorithm and runs it
 * on the width and height; groupLevel is not used here. Cloning creates an instance through
 * CreateLayoutAlgorithm, and Assign copies the settings. Equals requires the same runtime type and
 * Direction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Drawing;
using DevExpress.XtraTreeMap.Drawing.Graphics;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap {
	public abstract class TreeMapLayoutAlgorithmBase : TreeMapElement, ITreeMapLayoutAlgorithm {
		TreeMapLayoutDirection direction;
		[
		DefaultValue(TreeMapLayoutDirection.TopLeftToBottomRight),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapLayoutAlgorithmBaseDirection"),
		XtraSerializableProperty
		]
		public TreeMapLayoutDirection Direction {
			get { return direction; }
			set {
				if(direction != value) {
					ApplyPropertyChanging();
					direction = value;
					RaiseLayoutAlgorithmChanged();
				}
			}
		}
		[
		NonTestableProperty, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		EditorBrowsable(EditorBrowsableState.Never),
		XtraSerializableProperty
		]
		public string TypeNameSerializable { get { return this.GetType().Name; } }
		public event LayoutAlgorithmChangedEventHandler LayoutAlgorithmChanged;
		protected void RaiseLayoutAlgorithmChanged() {
			if(LayoutAlgorithmChanged != null)
				LayoutAlgorithmChanged(this, new LayoutAlgorithmChangedEventArgs());
		}
		protected override TreeMapElement CreateObjectForClone() {
			return CreateLayoutAlgorithm();
		}
		void ITreeMapLayoutAlgorithm.Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height, int groupLevel) {
			Calculate(items, width, height, groupLevel);
		}
		protected abstract LayoutAlgorithmBase GetLayoutAlgorithm();
		protected abstract TreeMapElement CreateLayoutAlgorithm();
		protected virtual void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height, int groupLevel) {
			// Sorting a copy leaves the caller's sequence in its original order.
			List<ITreeMapItemLayout> layouts = new List<ITreeMapItemLayout>(items);
			layouts.Sort(new TreeMapLayoutItemComparer());
			// A fresh calculator is built on every call, so it always reflects the current
			// settings.
			LayoutAlgorithmBase calculator = GetLayoutAlgorithm();
			calculator.Calculate(layouts, width, height);
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapLayoutAlgorithmBase element = obj as TreeMapLayoutAlgorithmBase;
			if(element != null) {
				// Going through the setter raises LayoutAlgorithmChanged when the value differs.
				Direction = element.Direction;
			}
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			TreeMapLayoutAlgorithmBase otherBase = obj as TreeMapLayoutAlgorithmBase;
			if(otherBase == null)
				return false;
			return otherBase.GetType().Equals(GetType()) && Direction == otherBase.Direction;
		}
	}
}
