/*
 * Carries an AcceptResultInfo to accept handlers; Result is a shortcut that reads
 * ResultInfo.Result.
 */
using System;

namespace DevExpress.Dialogs.Core.View.Behaviors {
	public class AcceptEventArgs : EventArgs {
		public AcceptEventArgs(AcceptResultInfo resultInfo) {
			ResultInfo = resultInfo;
		}
		public AcceptResultInfo ResultInfo { get; private set; }
		public AcceptResult Result { get { return ResultInfo.Result; } }
	}
}
