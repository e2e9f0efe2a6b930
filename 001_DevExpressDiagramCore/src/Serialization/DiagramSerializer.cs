/*
 * Keeps a static list of converters that turn values of one type into strings and back. Each
 * registration wraps a delegate pair in a converter exposing an untyped interface. Converters is a
 * read-only view over that same list.
 */
namespace DevExpress.Diagram.Core.Serialization {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using DevExpress.Utils.Serializing.Helpers;

	public static class DiagramSerializer {
		sealed class OneTypeObjectConverter<T> : IOneTypeObjectConverter {
			readonly Func<string, T> fromString;
			readonly Func<T, string> toString;
			public OneTypeObjectConverter(Func<T, string> toString, Func<string, T> fromString) {
				this.fromString = fromString;
				this.toString = toString;
			}
			Type IOneTypeObjectConverter.Type { get { return typeof(T); } }
			object IOneTypeObjectConverter.FromString(string str) {
				return fromString(str);
			}
			string IOneTypeObjectConverter.ToString(object obj) {
				// Throws InvalidCastException if obj is not a T.
				return toString((T)obj);
			}
		}
		static readonly List<IOneTypeObjectConverter> converters;
		internal static readonly ReadOnlyCollection<IOneTypeObjectConverter> Converters;
		static DiagramSerializer() {
			converters = new List<IOneTypeObjectConverter>();
			// ReadOnlyCollection wraps the list rather than copying it, so later registrations
			// appear in Converters.
			Converters = new ReadOnlyCollection<IOneTypeObjectConverter>(converters);
		}
		public static void RegisterConverter<T>(Func<T, string> toString, Func<string, T> fromString) {
			// Duplicates are not checked, so registering the same T twice adds two entries.
			converters.Add(new OneTypeObjectConverter<T>(toString, fromString));
		}
		public static void RegisterConverter<T>(TypeConverter converter) {
			// If the TypeConverter cannot produce strings, ToString yields null. If it cannot
			// parse them, FromString yields default(T), for example 0 for int.
			RegisterConverter<T>(x => converter.CanConvertTo(typeof(string)) ? converter.ConvertToString(x) : null,
				x => converter.CanConvertFrom(typeof(string)) ? (T)converter.ConvertFromString(x) : default(T));
		}
	}
}
