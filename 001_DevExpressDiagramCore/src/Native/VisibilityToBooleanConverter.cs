/*
 * Maps a visibility-like value to true unless it equals the closed value, remembering the last
 * open value so that ConvertBack(true) restores it. Before any open value has been seen, that
 * restore yields default(TValue).
 */
using System;

namespace DevExpress.Diagram.Core.Native {
	public class VisibilityToBooleanConverter<TValue> where TValue : struct {
		TValue previousVisibility;
		TValue defaultClosedValue;
		public VisibilityToBooleanConverter(TValue defaultClosedValue) {
			this.defaultClosedValue = defaultClosedValue;
		}
		public bool Convert(TValue visibility) {
			if(!visibility.Equals(defaultClosedValue))
				previousVisibility = visibility;
			return !visibility.Equals(defaultClosedValue);
		}
		public TValue ConvertBack(bool value) {
			return value ? previousVisibility : defaultClosedValue;
		}
	}
}
