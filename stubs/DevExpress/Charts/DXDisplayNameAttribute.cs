// Plain stand-in for the vendor's localized display-name attribute: the name shown is the last part of the resource key, or the default text given.
using System;
namespace System.ComponentModel {
	[AttributeUsage(AttributeTargets.All)]
	public partial class DXDisplayNameAttribute : DisplayNameAttribute {
		public static bool UseResourceManager { get; set; }
		public DXDisplayNameAttribute(Type resourceFinder, string resourceName)
			: base(resourceName == null ? string.Empty : resourceName.Substring(resourceName.LastIndexOf('.') + 1)) {
		}
		public DXDisplayNameAttribute(Type resourceFinder, string resourceFileName, string resourceName, string defaultDisplayName)
			: base(defaultDisplayName) {
		}
	}
}
