/*
 * Reads tokens one at a time. Each NextToken call skips white space, takes a quoted or unquoted
 * run, then consumes at most one separator. separatorFound carries over to the next call, so a
 * trailing separator with nothing after it throws on that call. position only moves forward; it
 * never rewinds.
 */
using System;
using System.Globalization;
using System.Text;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Splits a list of values separated by white space or the culture's list separator (',' or ';' where the
	/// decimal separator is ','); a value may be quoted with single quotes.
	/// </summary>
	public sealed class Tokenizer {
		readonly string source;
		readonly char separator;
		int position;
		bool separatorFound;
		public Tokenizer(string source, IFormatProvider formatProvider) {
			this.source = source ?? string.Empty;
			this.separator = GetNumericListSeparator(formatProvider);
		}
		public string CurrentToken { get; private set; }
		public static char GetNumericListSeparator(IFormatProvider provider) {
			NumberFormatInfo info = NumberFormatInfo.GetInstance(provider);
			// For example, a culture whose decimal separator is ',' gets ';', so "1,5;2" reads as
			// two tokens. Any other culture gets ','.
			return info.NumberDecimalSeparator.Length > 0 && info.NumberDecimalSeparator[0] == ',' ? ';' : ',';
		}
		public bool NextToken(bool allowQuotedToken) {
			CurrentToken = null;
			SkipWhiteSpace();
			if(position >= source.Length) {
				// For "1,2," the second call consumes the final ',' and the third call reaches the
				// end here and throws.
				if(separatorFound)
					throw new InvalidOperationException("A value is missing after the separator");
				return false;
			}
			StringBuilder token = new StringBuilder();
			if(allowQuotedToken && source[position] == '\'') {
				int end = source.IndexOf('\'', position + 1);
				if(end < 0)
					throw new InvalidOperationException("Unterminated quoted value");
				// The quotes are dropped, and there is no escaping: the next single quote always
				// ends the token.
				token.Append(source, position + 1, end - position - 1);
				position = end + 1;
			}
			else {
				// A separator with no value before it gives an empty token. For "1,,2" the second
				// call stops at once and returns "".
				while(position < source.Length && !char.IsWhiteSpace(source[position]) && source[position] != separator)
					token.Append(source[position++]);
			}
			CurrentToken = token.ToString();
			SkipWhiteSpace();
			// At most one separator is consumed, with white space allowed on either side of it.
			separatorFound = position < source.Length && source[position] == separator;
			if(separatorFound)
				position++;
			return true;
		}
		public string NextTokenRequired() {
			// Quoted values are not accepted here, so a leading quote stays part of the token.
			if(!NextToken(false))
				throw new InvalidOperationException("A value is missing");
			return CurrentToken;
		}
		void SkipWhiteSpace() {
			while(position < source.Length && char.IsWhiteSpace(source[position]))
				position++;
		}
	}
}
