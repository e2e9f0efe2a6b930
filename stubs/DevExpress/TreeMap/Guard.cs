// Plain stand-in for the vendor's argument checks (DevExpress.Utils.Guard): called members only.
using System;

namespace DevExpress.Utils {
	public static partial class Guard {
		public static void ArgumentNotNull(object argument, string argumentName) {
			if(argument == null) throw new ArgumentNullException(argumentName);
		}
	}
}
