/*
 * Holds a sequence of doubles and converts it to and from a delimited string. Parsing splits the
 * text with a Tokenizer and reads each token as a number using the invariant culture. Writing
 * formats each number with the invariant culture and joins them with a delimiter that subclasses
 * may change. StrokeDashArrayConverter uses the culture's list separator when a property
 * descriptor is present. Equality compares items in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.TypeConverters;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core {
	[TypeConverter(typeof(DiagramDoubleCollectionConverter))]
	public class DiagramDoubleCollection : ReadonlyCollectionCore<double, DiagramDoubleCollection> {
		/// <summary>
		/// This is the shared empty instance, and ConvertFrom returns it for an empty string.
		/// </summary>
		public static readonly DiagramDoubleCollection Empty = new DiagramDoubleCollection();
		public static implicit operator DiagramDoubleCollection(XtraDiagram.DoubleCollection points) {
			return new DiagramDoubleCollection(points);
		}
		internal static DiagramDoubleCollection Parse(string str) {
			return new DiagramDoubleCollection(ParseCore(str));
		}
		static IEnumerable<double> ParseCore(string source) {
			var uiCulture = CultureInfo.InvariantCulture;
			var tokenizer = new Tokenizer(source, uiCulture);
			while (tokenizer.NextToken(false))
				yield return Convert.ToDouble(tokenizer.CurrentToken, uiCulture);
		}
		/// <summary>
		/// This private constructor exists only to build Empty.
		/// </summary>
		DiagramDoubleCollection() { }
		public DiagramDoubleCollection(IEnumerable<double> values) : base(values) {
		}
		/// <summary>
		/// Gives the base class instances of this derived type.
		/// </summary>
		protected override DiagramDoubleCollection Create(IEnumerable<double> values) {
			return new DiagramDoubleCollection(values);
		}
		public override bool Equals(object obj) {
			// The exact-type check means a subclass instance never equals a base instance with the
			// same items.
			if(obj == null || obj.GetType() != this.GetType()) {
				return false;
			}
			if(object.ReferenceEquals(this, obj)) {
				return true;
			}
			return this.SequenceEqual((DiagramDoubleCollection)obj);
		}
		/// <summary>
		/// A single constant keeps the hash consistent with content equality, because collections
		/// that compare equal by their items always share a hash code.
		/// </summary>
		public override int GetHashCode() {
			return 0;
		}
	}
}

namespace DevExpress.Diagram.Core.TypeConverters {
	public class StrokeDashArrayConverter : DiagramDoubleCollectionConverter {
		protected override string GetDelimiter(CultureInfo culture, ITypeDescriptorContext context) {
			// With no context or property descriptor it keeps the space delimiter. Otherwise it
			// uses the numeric list separator of the culture.
			if(context == null || context.PropertyDescriptor == null) return " ";
			return Tokenizer.GetNumericListSeparator(culture).ToString();
		}
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
			return true;
		}
	}
	public class DiagramDoubleCollectionConverter : TypeConverter {
		/// <summary>
		/// The constructor is found once by reflection. ConvertTo can then describe an instance as
		/// a call that passes a double array.
		/// </summary>
		static readonly ConstructorInfo ConstructorInfo = typeof(DiagramDoubleCollection).GetConstructor(new[] { typeof(IEnumerable<double>) });
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(InstanceDescriptor) ? true : base.CanConvertTo(context, destinationType);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == null) {
				throw new System.ArgumentNullException("destinationType");
			}
			var pointCollection = value as DiagramDoubleCollection;
			if(destinationType == typeof(InstanceDescriptor)) {
				// For an InstanceDescriptor, a value that is not a DiagramDoubleCollection gives
				// null.
				if(pointCollection == null) return null;
				return new InstanceDescriptor(ConstructorInfo, new object[] { pointCollection.ToArray() });
			} else if(destinationType == typeof(string) && pointCollection != null) {
				// An empty collection gives an empty string, and ConvertFrom maps that back to
				// Empty.
				if(!pointCollection.Any()) return string.Empty;
				var nfi = CultureInfo.InvariantCulture;
				// For example, {1, 2.5} with a space delimiter gives "1 2.5". The decimal point
				// stays "." whatever the culture.
				return pointCollection.Select(x => x.ToString(nfi)).ConcatStringsWithDelimiter(GetDelimiter(culture, context));
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		protected virtual string GetDelimiter(CultureInfo culture, ITypeDescriptorContext context) {
			return " ";
		}
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string s = value as string;
			if(s != null) {
				// An empty string skips the tokenizer and returns the shared Empty instance.
				if(s.Length == 0) return DiagramDoubleCollection.Empty;
				return DiagramDoubleCollection.Parse(s);
			}
			return base.ConvertFrom(context, culture, value);
		}
	}
}
