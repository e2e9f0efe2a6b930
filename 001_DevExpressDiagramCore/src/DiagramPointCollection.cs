/*
 * A point collection with a text round trip. Format writes each point with the invariant culture,
 * separated by spaces, and writes the "(Empty)" marker when there are no points. Parse reads pairs
 * of numbers back into points. Translate builds a new collection through the base SelectCore, and
 * the Create override supplies the concrete type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows;
using DevExpress.Internal;
using DevExpress.Diagram.Core.Native;
using TC = DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	[System.ComponentModel.TypeConverter(typeof(TC.DiagramPointCollectionConverter))]
	public class DiagramPointCollection : ReadonlyCollectionCore<Point, DiagramPointCollection> {
		internal readonly static string EmptyFormat = "(Empty)";
		internal static string Format(IEnumerable<Point> source) {
			// A null source gives null, which is distinct from an empty source giving the marker.
			if (source == null)
				return null;
			var provider = CultureInfo.InvariantCulture;
			// With the invariant culture, points (1,2) and (3.5,4) format as "1,2 3.5,4".
			return source.Any() ?
				source.Select(x => x.ToString(provider)).ConcatStringsWithDelimiter(" ") :
				EmptyFormat;
		}
		internal static DiagramPointCollection Parse(string str) {
			return new DiagramPointCollection(ParseCore(str));
		}
		/// <summary>
		/// An iterator, so tokens are parsed only when the sequence is enumerated, and format
		/// errors appear at that point.
		/// </summary>
		static IEnumerable<Point> ParseCore(string source) {
			// Exact, case-sensitive match on the marker.
			if (!EmptyFormat.Equals(source)) {
				var formatProvider = CultureInfo.InvariantCulture;
				var tokenizer = new Tokenizer(source, formatProvider);
				while (tokenizer.NextToken(false)) {
					// Each pass takes two tokens, the current one as X and the next as Y, so the
					// numbers must come in pairs.
					yield return new Point(Convert.ToDouble(tokenizer.CurrentToken, formatProvider), Convert.ToDouble(tokenizer.NextTokenRequired(), formatProvider));
				}
			}
		}
		public static readonly DiagramPointCollection Empty = new DiagramPointCollection();
		public DiagramPointCollection() : base() { }
		public DiagramPointCollection(IEnumerable<Point> points) : base(points) { }
		public DiagramPointCollection Translate(Func<Point, Point> selector) {
			return SelectCore(selector);
		}
		public DiagramPointCollection Translate(Func<Point, int, Point> selector) {
			return SelectCore(selector);
		}
		/// <summary>
		/// Lets the generic base build new instances of this concrete type from a sequence.
		/// </summary>
		protected override DiagramPointCollection Create(IEnumerable<Point> values) {
			return new DiagramPointCollection(values);
		}
	}
}
