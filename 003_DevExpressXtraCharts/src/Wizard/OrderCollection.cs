/*
 * Keeps a list of registered items, changed one at a time by Register and Unregister, and lets
 * callers reorder it only by assigning a permutation of the current items to Order; the getter
 * hands back a copy array.
 */
namespace DevExpress.XtraCharts.Wizard {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using DevExpress.XtraCharts.Localization;

	internal class OrderCollection<OrderClass> : IEnumerable {
		/// <summary>
		/// Casting these numeric ids selects the localized messages for the three failures raised
		/// by CheckOrder.
		/// </summary>
		static readonly ChartStringId InvalidOrderLengthStringId = (ChartStringId)174;
		static readonly ChartStringId UnknownOrderItemStringId = (ChartStringId)175;
		static readonly ChartStringId DuplicateOrderItemStringId = (ChartStringId)176;

		List<OrderClass> order = new List<OrderClass>();

		public OrderClass[] Order {
			get {
				return order.ToArray();
			}
			set {
				// Validating before Clear leaves the current order untouched when the new array is
				// rejected.
				CheckOrder(value);
				order.Clear();
				order.AddRange(value);
			}
		}
		public int Count {
			get { return order.Count; }
		}
		public void Register(OrderClass item) {
			order.Add(item);
		}
		public bool Unregister(OrderClass item) {
			return order.Remove(item);
		}
		/// <summary>
		/// With A and B registered, [B, A] passes, [A] fails the length check, [A, C] fails as
		/// unknown and [A, A] fails as duplicate; matching uses IndexOf equality.
		/// </summary>
		void CheckOrder(OrderClass[] testOrder) {
			if(testOrder.Length != order.Count) {
				throw new ArgumentException(ChartLocalizer.GetString(InvalidOrderLengthStringId));
			}
			IList<OrderClass> newClasses = new List<OrderClass>(testOrder.Length);
			foreach(OrderClass item in testOrder) {
				if(order.IndexOf(item) == -1) {
					throw new ArgumentException(ChartLocalizer.GetString(UnknownOrderItemStringId));
				}
				if(newClasses.IndexOf(item) != -1) {
					throw new ArgumentException(ChartLocalizer.GetString(DuplicateOrderItemStringId));
				}
				newClasses.Add(item);
			}
		}
		public IEnumerator GetEnumerator() {
			return order.GetEnumerator();
		}
	}
}
