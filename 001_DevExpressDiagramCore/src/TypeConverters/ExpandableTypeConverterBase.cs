using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// An expandable converter that also reads and writes strings.
	/// </summary>
	public abstract class ExpandableTypeConverterBase : ExpandableObjectConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}
	}
}
