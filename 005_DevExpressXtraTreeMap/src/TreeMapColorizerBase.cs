/*
 * Provides the base for tree map colorizers. A derived class supplies CreateColorizer and the
 * per-item color rule. The base forwards the ITreeMapColorizer call to that rule, uses
 * CreateColorizer when cloning, and raises ColorizerChanged on request. TreeMapItemGroupInfo
 * carries the grouping context passed with each color request.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.TreeMap;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
namespace DevExpress.XtraTreeMap {
	#region TreeMapItemGroupInfo
	/// <summary>
	/// Read-only description of an item's group level, group index and item index, plus the minimum
	/// and maximum values the caller passes in; the chained this() call lets the struct constructor
	/// assign its auto-properties.
	/// </summary>
	public struct TreeMapItemGroupInfo {
		public int GroupLevel { get; private set; }
		public int GroupIndex { get; private set; }
		public int ItemIndex { get; private set; }
		public double MinValue { get; private set; }
		public double MaxValue { get; private set; }
		public TreeMapItemGroupInfo(int groupLevel, int groupIndex, int itemIndex, double minValue, double maxValue) : this() {
			GroupLevel = groupLevel;
			GroupIndex = groupIndex;
			ItemIndex = itemIndex;
			MinValue = minValue;
			MaxValue = maxValue;
		}
	}
	#endregion
	#region ColorizerChangedEventArgsDelegate and Args
	/// <summary>
	/// Carries no data; a subscriber learns which colorizer changed only from the sender argument.
	/// </summary>
	public class ColorizerChangedEventArgs : EventArgs {
		public ColorizerChangedEventArgs() {}
	}
	#endregion
	public abstract class TreeMapColorizerBase : TreeMapElement, ITreeMapColorizer {
		protected TreeMapColorizerBase() { }
		#region Events
		/// <summary>
		/// Backing delegate behind the explicit add and remove accessors; RaiseColorizerChanged
		/// invokes it.
		/// </summary>
		ColorizerChangedEventHandler colorizerChanged;
		public event ColorizerChangedEventHandler ColorizerChanged {
			add { colorizerChanged += value; }
			remove { colorizerChanged -= value; }
		}
		#endregion
		protected abstract TreeMapElement CreateColorizer();
		/// <summary>
		/// Exposes the runtime class name of the derived colorizer to Xtra serialization only; it
		/// is hidden from the property grid, designer code serialization and editor browsing.
		/// </summary>
		[XtraSerializableProperty(), NonTestableProperty, Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string TypeNameSerializable {
			get { return GetType().Name; }
		}
		protected abstract Color GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group);
		/// <summary>
		/// Explicit interface implementation that forwards to the protected abstract rule, so
		/// outside code reaches the rule only through ITreeMapColorizer.
		/// </summary>
		Color ITreeMapColorizer.GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group) {
			return GetItemColor(item, group);
		}
		/// <summary>
		/// Clones start from a fresh instance made by the derived CreateColorizer, so each subclass
		/// decides what type its clones have.
		/// </summary>
		protected override TreeMapElement CreateObjectForClone() {
			return CreateColorizer();
		}
		protected void RaiseColorizerChanged() {
			// Does nothing when there are no subscribers; each raise passes this colorizer as
			// sender and builds a new, empty args object.
			if (colorizerChanged != null) {
				colorizerChanged(this, new ColorizerChangedEventArgs());
			}
		}
		/// <summary>
		/// Empty by default; derived colorizers may override it to reset their own default
		/// settings.
		/// </summary>
		protected internal virtual void UpdateDefaults() { }
	}
}
