/*
 * Pairs an AcceptResult with the accepted item strings; a null item list becomes an empty
 * sequence, so ResultItems is never null.
 */
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Dialogs.Core.View.Behaviors {
	public class AcceptResultInfo {
		public AcceptResultInfo(AcceptResult result, IEnumerable<string> resultItems) {
			Result = result;
			ResultItems = resultItems ?? Enumerable.Empty<string>();
		}
		public AcceptResult Result { get; private set; }
		public IEnumerable<string> ResultItems { get; private set; }
	}
}
