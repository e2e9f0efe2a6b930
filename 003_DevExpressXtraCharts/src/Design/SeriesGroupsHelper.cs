/*
 * Collects the series groups related to a series. For a Series owned by a DataContainer, the
 * groups come from the views of all series in that container; otherwise they come from the given
 * series' own view. CreateSeriesGroupWrappers passes each group it finds to a SeriesGroupWrappers
 * object, while CreateSeriesGroupArray returns distinct non-null groups as an object array. A null
 * series gives an empty result in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraCharts.Design {
    public static class SeriesGroupsHelper {
        public static SeriesGroupWrappers CreateSeriesGroupWrappers(SeriesBase seriesBase) {
            SeriesGroupWrappers wrappers = new SeriesGroupWrappers();
			if(seriesBase != null) {
				Native.DataContainer parent = ((Native.IOwnedElement)seriesBase).Owner as Native.DataContainer;
				// Views that do not implement ISupportSeriesGroups are skipped, but groups are not
				// filtered here, so duplicate and null groups reach AddGroup.
				if(seriesBase is Series && parent != null) {
					foreach(Series item in parent.Series) {
						Charts.Native.ISupportSeriesGroups groups = item.View as Charts.Native.ISupportSeriesGroups;
						if(groups != null)
							wrappers.AddGroup(groups.SeriesGroup);
					}
				}
				else {
					// This branch handles a non-Series SeriesBase, or a series without a
					// DataContainer owner, and takes the group from that series' view alone.
					Charts.Native.ISupportSeriesGroups groups = seriesBase.View as Charts.Native.ISupportSeriesGroups;
					wrappers.AddGroup(groups.SeriesGroup);
				}
			}
            return wrappers;
        }

		public static object[] CreateSeriesGroupArray(SeriesBase seriesBase) {
			List<object> groupsArray = new List<object>();
			if(seriesBase != null) {
				Native.DataContainer parent = ((Native.IOwnedElement)seriesBase).Owner as Native.DataContainer;
				if(seriesBase is Series && parent != null) {
					foreach(Series item in parent.Series) {
						Charts.Native.ISupportSeriesGroups groups = item.View as Charts.Native.ISupportSeriesGroups;
						// Duplicates are found by Contains, which compares with Equals. For
						// example, views with groups A, A, null and B give [A, B] in first-seen
						// order.
						if(groups != null && !groupsArray.Contains(groups.SeriesGroup) && groups.SeriesGroup != null)
							groupsArray.Add(groups.SeriesGroup);
					}
				}
				else {
					Charts.Native.ISupportSeriesGroups groups = seriesBase.View as Charts.Native.ISupportSeriesGroups;
					if(groups.SeriesGroup != null)
						groupsArray.Add(groups.SeriesGroup);
				}
			}
			return groupsArray.ToArray();
		}
	}
}
