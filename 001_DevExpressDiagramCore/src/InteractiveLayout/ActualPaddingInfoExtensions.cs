/*
 * Wraps padding info in an adjustment object that forwards its change flag, its one diagram item
 * and its apply step straight to the wrapped info.
 */
using System.Collections.Generic;
using System.Windows;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout {
	public static class ActualPaddingInfoExtensions {
		public static IAdjustment ToAdjustment(this IActualPaddingInfo actualPaddingInfo) {
			return actualPaddingInfo.With(x => new ActualPaddingInfoAdjustment(x));
		}

		sealed class ActualPaddingInfoAdjustment : IAdjustment {
			readonly IActualPaddingInfo actualPaddingInfo;

			public ActualPaddingInfoAdjustment(IActualPaddingInfo actualPaddingInfo) {
				// Null is rejected here, so every member below can forward without checking.
				Guard.ArgumentNotNull(actualPaddingInfo, "actualPaddingInfo");
				this.actualPaddingInfo = actualPaddingInfo;
			}

			bool IAdjustment.HasChanges { get { return actualPaddingInfo.HasChanges; } }
			/// <summary>
			/// Yields exactly one item: the one the wrapped padding info belongs to.
			/// </summary>
			IEnumerable<IDiagramItem> IAdjustment.Items { get { yield return actualPaddingInfo.Item; } }

			void IAdjustment.Apply(ITransaction transaction) {
				actualPaddingInfo.Apply(transaction);
			}

			public override string ToString() {
				return actualPaddingInfo + "\r\n";
			}
		}
	}
}
