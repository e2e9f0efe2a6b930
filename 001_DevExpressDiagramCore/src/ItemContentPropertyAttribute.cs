/*
 * Tags a class with the name of its item content property. It can be applied to classes only.
 */
using System;

namespace DevExpress.Diagram.Core {
	[AttributeUsage(AttributeTargets.Class)]
	sealed class ItemContentPropertyAttribute : Attribute {
		public ItemContentPropertyAttribute(string contentPropertyName) {
			ContentPropertyName = contentPropertyName;
		}
		public string ContentPropertyName { get; private set; }
	}
}
