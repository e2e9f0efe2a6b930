/*
 * Reassigns an element's Owner to newOwner only when newOwner is non-null and is not already the
 * owner.
 */
using System;
namespace DevExpress.XtraTreeMap.Native {
	public static class ElementHelper {
		public static void ChangeOwner(IOwnedElement newOwner, IOwnedElement element) {
			if(!Object.ReferenceEquals(newOwner, element.Owner)) {
				if(newOwner is IOwnedElement)
					element.Owner = newOwner;
			}
		}
	}
}
