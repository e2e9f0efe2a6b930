/*
 * Wraps the elements hit at a point and answers which tree map item was hit. Both properties scan
 * the list from the end, so the last element whose Object is an ITreeMapItem wins. With
 * HitTestController's parent-before-child order, that is the innermost such item.
 */
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap.Native;
using System;
using System.Drawing;
namespace DevExpress.XtraTreeMap {
	public class TreeMapHitInfo {
		Point hitPoint;
		IHitTestableElement[] hitElements;
		public bool InTreeMapItem { get { return GetHitObjectByType(typeof(ITreeMapItem)) != null; } }
		public ITreeMapItem TreeMapItem { get { return GetHitObjectByType(typeof(ITreeMapItem)) as ITreeMapItem; } }
		internal TreeMapHitInfo(Point hitPoint, IHitTestableElement[] hitElements) {
			this.hitPoint = hitPoint;
			this.hitElements = hitElements;
		}
		object GetHitObjectByType(Type type) {
			for(int i = hitElements.Length - 1; i >= 0; i--) {
				object obj = hitElements[i].Object;
				if(type.IsAssignableFrom(obj.GetType())) {
					return obj;
				}
			}
			return null;
		}
	}
}
