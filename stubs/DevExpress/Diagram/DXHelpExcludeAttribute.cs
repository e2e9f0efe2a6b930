// Plain stand-in for the vendor suite's DXHelpExcludeAttribute: marks members that the help leaves out.
using System;

namespace DevExpress {
	[AttributeUsage(AttributeTargets.All)]
	public partial class DXHelpExcludeAttribute : Attribute {
		public DXHelpExcludeAttribute(bool exclude) {
			Exclude = exclude;
		}
		public bool Exclude { get; private set; }
	}
}
