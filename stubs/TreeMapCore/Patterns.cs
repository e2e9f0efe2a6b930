// Treemap core text patterns, written here from their callers in 005: a pattern holds placeholders such as
// {L} (the item's label) and {V} (its value, optionally with a .NET format: {V:N2}); the parser replaces
// each with the text its data provider gives for the current item. Any other text is kept as it is.
using System;
using System.Globalization;
using System.Text;

namespace DevExpress.TreeMap.Native {
	public enum PatternConstants { Label, Value }
	public interface IPatternHolder {
		PatternDataProvider GetDataProvider(PatternConstants patternConstant);
	}
	public class PatternDataProvider {
		readonly PatternConstants patternConstant;
		public PatternDataProvider(PatternConstants patternConstant) {
			this.patternConstant = patternConstant;
		}
		public virtual string GetText(ITreeMapItem item, string format) {
			if(item == null) return string.Empty;
			switch(patternConstant) {
				case PatternConstants.Label:
					return item.Label ?? string.Empty;
				case PatternConstants.Value:
					return string.IsNullOrEmpty(format) ? item.Value.ToString(CultureInfo.CurrentCulture) : item.Value.ToString(format, CultureInfo.CurrentCulture);
			}
			return string.Empty;
		}
	}
	public class ToolTipPatternProvider : PatternDataProvider {
		public ToolTipPatternProvider(PatternConstants patternConstant) : base(patternConstant) { }
	}
	public class TreeMapItemPatternProvider : PatternDataProvider {
		public TreeMapItemPatternProvider(PatternConstants patternConstant) : base(patternConstant) { }
	}
	public class PatternParser {
		readonly string pattern;
		readonly IPatternHolder holder;
		ITreeMapItem context;
		public PatternParser(string pattern, IPatternHolder holder) {
			this.pattern = pattern ?? string.Empty;
			this.holder = holder;
		}
		public void SetContext(ITreeMapItem item) {
			context = item;
		}
		static bool TryGetConstant(string name, out PatternConstants constant) {
			switch(name) {
				case "L": constant = PatternConstants.Label; return true;
				case "V": constant = PatternConstants.Value; return true;
			}
			constant = PatternConstants.Label;
			return false;
		}
		public string GetText() {
			StringBuilder result = new StringBuilder();
			int pos = 0;
			while(pos < pattern.Length) {
				int open = pattern.IndexOf('{', pos);
				int close = open < 0 ? -1 : pattern.IndexOf('}', open + 1);
				if(open < 0 || close < 0) {
					result.Append(pattern, pos, pattern.Length - pos);
					break;
				}
				result.Append(pattern, pos, open - pos);
				string placeholder = pattern.Substring(open + 1, close - open - 1);
				int colon = placeholder.IndexOf(':');
				string name = (colon < 0 ? placeholder : placeholder.Substring(0, colon)).Trim();
				string format = colon < 0 ? null : placeholder.Substring(colon + 1);
				PatternConstants constant;
				PatternDataProvider provider = TryGetConstant(name, out constant) && holder != null ? holder.GetDataProvider(constant) : null;
				if(provider != null)
					result.Append(provider.GetText(context, format));
				else
					result.Append(pattern, open, close - open + 1);
				pos = close + 1;
			}
			return result.ToString();
		}
	}
}
