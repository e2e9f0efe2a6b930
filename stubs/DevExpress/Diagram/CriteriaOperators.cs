// Plain stand-in for the vendor suite's criteria language (DevExpress.Data.Filtering), written from the diagram
// core's callers (shape formulas, bindings, template conditions): a parser of criteria text into an operator tree
// (CriteriaOperator.Parse/TryParse), the operator classes with their visitors, a text form that parses back, and
// an evaluator (Helpers.ExpressionEvaluator) over an object's property descriptors with built-in and custom functions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering {
	public partial interface ICriteriaVisitor<T> {
		T Visit(BetweenOperator theOperator);
		T Visit(BinaryOperator theOperator);
		T Visit(UnaryOperator theOperator);
		T Visit(InOperator theOperator);
		T Visit(GroupOperator theOperator);
		T Visit(OperandValue theOperand);
		T Visit(FunctionOperator theOperator);
	}
	public partial interface IClientCriteriaVisitor<T> : ICriteriaVisitor<T> {
		T Visit(AggregateOperand theOperand);
		T Visit(OperandProperty theOperand);
		T Visit(JoinOperand theOperand);
	}
	public partial interface ICustomFunctionOperator {
		string Name { get; }
		object Evaluate(params object[] operands);
		Type ResultType(params Type[] operands);
	}
	public partial class CriteriaOperatorCollection : List<CriteriaOperator> {
		public CriteriaOperatorCollection() { }
		public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> operands) : base(operands) { }
	}
	[TypeConverter(typeof(CriteriaOperatorConverter))]
	public abstract partial class CriteriaOperator {
		/// <summary>
		/// DevExpress also has a Parse overload that takes parameter values for '?' placeholders.
		/// This stub has only the one-argument form, and it reads no '?' at all, so such text
		/// throws CriteriaParserException.
		/// </summary>
		public static CriteriaOperator Parse(string criteria) {
			if(string.IsNullOrWhiteSpace(criteria))
				return null;
			return new CriteriaParser(criteria).ParseAll();
		}
		public static CriteriaOperator TryParse(string criteria) {
			try {
				return Parse(criteria);
			}
			catch(CriteriaParserException) {
				return null;
			}
		}
		public static string ToString(CriteriaOperator criteria) {
			return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
		}
		public abstract T Accept<T>(ICriteriaVisitor<T> visitor);
		internal abstract string ToStringCore();
		public override string ToString() {
			return ToStringCore();
		}
		public override bool Equals(object obj) {
			CriteriaOperator other = obj as CriteriaOperator;
			return !ReferenceEquals(other, null) && other.GetType() == GetType() && other.ToString() == ToString();
		}
		public override int GetHashCode() {
			return ToString().GetHashCode();
		}
		internal static string Wrap(CriteriaOperator op) {
			if(ReferenceEquals(op, null))
				return "null";
			string text = op.ToString();
			return op is BinaryOperator || op is GroupOperator || op is BetweenOperator || op is InOperator ? "(" + text + ")" : text;
		}
	}
	public partial class OperandValue : CriteriaOperator {
		public OperandValue(object value) {
			Value = value;
		}
		public object Value { get; set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return visitor.Visit(this);
		}
		internal override string ToStringCore() {
			if(Value == null)
				return "null";
			if(Value is string)
				return "'" + ((string)Value).Replace("'", "''") + "'";
			if(Value is bool)
				return (bool)Value ? "True" : "False";
			if(Value is double)
				return ((double)Value).ToString("R", CultureInfo.InvariantCulture);
			// A DateTime is IFormattable, so this stub writes it as bare invariant text without
			// quotes. Parse cannot read that back as a date: the slashes become divisions and the
			// time part throws. DevExpress writes a date as a #...# constant.
			if(Value is IFormattable)
				return ((IFormattable)Value).ToString(null, CultureInfo.InvariantCulture);
			return "'" + Value.ToString().Replace("'", "''") + "'";
		}
	}
	public partial class ConstantValue : OperandValue {
		public ConstantValue(object value) : base(value) { }
	}
	public partial class OperandProperty : CriteriaOperator {
		public OperandProperty() { }
		public OperandProperty(string propertyName) {
			PropertyName = propertyName;
		}
		public string PropertyName { get; set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return ((IClientCriteriaVisitor<T>)visitor).Visit(this);
		}
		internal override string ToStringCore() {
			return "[" + PropertyName + "]";
		}
	}
	public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus }
	public partial class BinaryOperator : CriteriaOperator {
		static readonly Dictionary<BinaryOperatorType, string> texts = new Dictionary<BinaryOperatorType, string> {
			{ BinaryOperatorType.Equal, "=" }, { BinaryOperatorType.NotEqual, "<>" }, { BinaryOperatorType.Greater, ">" },
			{ BinaryOperatorType.Less, "<" }, { BinaryOperatorType.LessOrEqual, "<=" }, { BinaryOperatorType.GreaterOrEqual, ">=" },
			{ BinaryOperatorType.BitwiseAnd, "&" }, { BinaryOperatorType.BitwiseOr, "|" }, { BinaryOperatorType.BitwiseXor, "^" },
			{ BinaryOperatorType.Divide, "/" }, { BinaryOperatorType.Modulo, "%" }, { BinaryOperatorType.Multiply, "*" },
			{ BinaryOperatorType.Plus, "+" }, { BinaryOperatorType.Minus, "-" },
		};
		public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type) {
			LeftOperand = leftOperand;
			RightOperand = rightOperand;
			OperatorType = type;
		}
		public CriteriaOperator LeftOperand { get; set; }
		public CriteriaOperator RightOperand { get; set; }
		public BinaryOperatorType OperatorType { get; set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return visitor.Visit(this);
		}
		internal override string ToStringCore() {
			return Wrap(LeftOperand) + " " + texts[OperatorType] + " " + Wrap(RightOperand);
		}
	}
	public enum UnaryOperatorType { BitwiseNot, Plus, Minus, Not, IsNull }
	public partial class UnaryOperator : CriteriaOperator {
		public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand) {
			OperatorType = operatorType;
			Operand = operand;
		}
		public CriteriaOperator Operand { get; set; }
		public UnaryOperatorType OperatorType { get; set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return visitor.Visit(this);
		}
		internal override string ToStringCore() {
			switch(OperatorType) {
				case UnaryOperatorType.Not: return "Not " + Wrap(Operand);
				case UnaryOperatorType.IsNull: return Wrap(Operand) + " Is Null";
				case UnaryOperatorType.Minus: return "-" + Wrap(Operand);
				case UnaryOperatorType.Plus: return "+" + Wrap(Operand);
				default: return "~" + Wrap(Operand);
			}
		}
	}
	public enum GroupOperatorType { And, Or }
	public partial class GroupOperator : CriteriaOperator {
		public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) {
			OperatorType = type;
			Operands = new CriteriaOperatorCollection(operands);
		}
		public GroupOperatorType OperatorType { get; set; }
		public CriteriaOperatorCollection Operands { get; private set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return visitor.Visit(this);
		}
		internal override string ToStringCore() {
			return string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(Wrap));
		}
	}
	public partial class InOperator : CriteriaOperator {
		public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands) {
			LeftOperand = leftOperand;
			Operands = new CriteriaOperatorCollection(operands);
		}
		public CriteriaOperator LeftOperand { get; set; }
		public CriteriaOperatorCollection Operands { get; private set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return visitor.Visit(this);
		}
		internal override string ToStringCore() {
			return Wrap(LeftOperand) + " In (" + string.Join(", ", Operands.Select(Wrap)) + ")";
		}
	}
	public partial class BetweenOperator : CriteriaOperator {
		public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression) {
			TestExpression = testExpression;
			BeginExpression = beginExpression;
			EndExpression = endExpression;
		}
		public CriteriaOperator TestExpression { get; set; }
		public CriteriaOperator BeginExpression { get; set; }
		public CriteriaOperator EndExpression { get; set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return visitor.Visit(this);
		}
		internal override string ToStringCore() {
			return Wrap(TestExpression) + " Between (" + Wrap(BeginExpression) + ", " + Wrap(EndExpression) + ")";
		}
	}
	public enum FunctionOperatorType { Custom, Iif, IsNull, Abs, Sqrt, Sin, Cos, Tan, Atn, Atn2, Exp, Log, Power, Round, Floor, Ceiling, Sign, Min, Max, Concat, Len, Upper, Lower, Trim, ToStr, ToInt, ToLong, ToDouble, ToDecimal, ToFloat }
	public partial class FunctionOperator : CriteriaOperator {
		public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands) {
			OperatorType = type;
			Operands = new CriteriaOperatorCollection(operands);
		}
		// A custom function: its name is the first operand, as a value.
		public FunctionOperator(string customFunctionName, params CriteriaOperator[] operands)
			: this(FunctionOperatorType.Custom, new CriteriaOperator[] { new OperandValue(customFunctionName) }.Concat(operands)) { }
		public FunctionOperatorType OperatorType { get; set; }
		public CriteriaOperatorCollection Operands { get; private set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return visitor.Visit(this);
		}
		internal override string ToStringCore() {
			if(OperatorType == FunctionOperatorType.Custom)
				return ((OperandValue)Operands[0]).Value + "(" + string.Join(", ", Operands.Skip(1).Select(Wrap)) + ")";
			return OperatorType + "(" + string.Join(", ", Operands.Select(Wrap)) + ")";
		}
	}
	public enum Aggregate { Exists, Count, Max, Min, Avg, Sum, Single }
	public partial class AggregateOperand : CriteriaOperator {
		public OperandProperty CollectionProperty { get; set; }
		public CriteriaOperator AggregatedExpression { get; set; }
		public Aggregate AggregateType { get; set; }
		public CriteriaOperator Condition { get; set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return ((IClientCriteriaVisitor<T>)visitor).Visit(this);
		}
		internal override string ToStringCore() {
			return Wrap(CollectionProperty) + "[" + CriteriaOperator.ToString(Condition) + "]." + AggregateType + "(" + CriteriaOperator.ToString(AggregatedExpression) + ")";
		}
	}
	public partial class JoinOperand : CriteriaOperator {
		public string JoinTypeName { get; set; }
		public CriteriaOperator Condition { get; set; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) {
			return ((IClientCriteriaVisitor<T>)visitor).Visit(this);
		}
		internal override string ToStringCore() {
			return "[<" + JoinTypeName + ">][" + CriteriaOperator.ToString(Condition) + "]";
		}
	}
	public partial class CriteriaParserException : Exception {
		public CriteriaParserException(string message) : base(message) { }
	}
	public partial class CriteriaOperatorConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			return text != null ? CriteriaOperator.Parse(text) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string))
				return CriteriaOperator.ToString(value as CriteriaOperator);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
	// Recursive descent over: Or, And, Not, comparison (incl. In, Between, Is Null), additive, multiplicative, unary, primary.
	sealed class CriteriaParser {
		readonly string text;
		int pos;
		public CriteriaParser(string text) {
			this.text = text;
		}
		public CriteriaOperator ParseAll() {
			CriteriaOperator result = ParseOr();
			SkipSpaces();
			if(pos < text.Length)
				throw Error("Unexpected '" + text[pos] + "'");
			return result;
		}
		CriteriaParserException Error(string message) {
			return new CriteriaParserException(message + " at position " + pos + " in '" + text + "'");
		}
		void SkipSpaces() {
			while(pos < text.Length && char.IsWhiteSpace(text[pos]))
				pos++;
		}
		bool TrySymbol(string symbol) {
			SkipSpaces();
			if(string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) != 0)
				return false;
			pos += symbol.Length;
			return true;
		}
		bool TryKeyword(string keyword) {
			SkipSpaces();
			if(pos + keyword.Length > text.Length || string.Compare(text, pos, keyword, 0, keyword.Length, StringComparison.OrdinalIgnoreCase) != 0)
				return false;
			int end = pos + keyword.Length;
			if(end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
				return false;
			pos = end;
			return true;
		}
		void Expect(string symbol) {
			if(!TrySymbol(symbol))
				throw Error("'" + symbol + "' expected");
		}
		CriteriaOperator ParseOr() {
			CriteriaOperator left = ParseAnd();
			List<CriteriaOperator> operands = null;
			while(TryKeyword("Or") || TrySymbol("||")) {
				(operands = operands ?? new List<CriteriaOperator> { left }).Add(ParseAnd());
			}
			return operands == null ? left : new GroupOperator(GroupOperatorType.Or, operands);
		}
		CriteriaOperator ParseAnd() {
			CriteriaOperator left = ParseNot();
			List<CriteriaOperator> operands = null;
			while(TryKeyword("And") || TrySymbol("&&")) {
				(operands = operands ?? new List<CriteriaOperator> { left }).Add(ParseNot());
			}
			return operands == null ? left : new GroupOperator(GroupOperatorType.And, operands);
		}
		CriteriaOperator ParseNot() {
			if(TryKeyword("Not") || (Peek('!') && !PeekAt(1, '=') && TrySymbol("!")))
				return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
			return ParseComparison();
		}
		bool Peek(char c) {
			SkipSpaces();
			return pos < text.Length && text[pos] == c;
		}
		bool PeekAt(int offset, char c) {
			return pos + offset < text.Length && text[pos + offset] == c;
		}
		CriteriaOperator ParseComparison() {
			CriteriaOperator left = ParseBitwise();
			while(true) {
				BinaryOperatorType type;
				if(TrySymbol("==") || TrySymbol("=")) type = BinaryOperatorType.Equal;
				else if(TrySymbol("<>") || TrySymbol("!=")) type = BinaryOperatorType.NotEqual;
				else if(TrySymbol("<=")) type = BinaryOperatorType.LessOrEqual;
				else if(TrySymbol(">=")) type = BinaryOperatorType.GreaterOrEqual;
				else if(TrySymbol("<")) type = BinaryOperatorType.Less;
				else if(TrySymbol(">")) type = BinaryOperatorType.Greater;
				else if(TryKeyword("In")) {
					Expect("(");
					left = new InOperator(left, ParseList(")"));
					continue;
				}
				else if(TryKeyword("Between")) {
					Expect("(");
					CriteriaOperator begin = ParseOr();
					Expect(",");
					CriteriaOperator end = ParseOr();
					Expect(")");
					left = new BetweenOperator(left, begin, end);
					continue;
				}
				else if(TryKeyword("Is")) {
					bool not = TryKeyword("Not");
					if(!TryKeyword("Null"))
						throw Error("'Null' expected");
					CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
					left = not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
					continue;
				}
				else return left;
				left = new BinaryOperator(left, ParseBitwise(), type);
			}
		}
		CriteriaOperator ParseBitwise() {
			CriteriaOperator left = ParseAdditive();
			while(true) {
				SkipSpaces();
				if(Peek('&') && !PeekAt(1, '&') && TrySymbol("&")) left = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.BitwiseAnd);
				else if(Peek('|') && !PeekAt(1, '|') && TrySymbol("|")) left = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.BitwiseOr);
				else if(TrySymbol("^")) left = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.BitwiseXor);
				else return left;
			}
		}
		CriteriaOperator ParseAdditive() {
			CriteriaOperator left = ParseMultiplicative();
			while(true) {
				if(TrySymbol("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
				else if(TrySymbol("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
				else return left;
			}
		}
		CriteriaOperator ParseMultiplicative() {
			CriteriaOperator left = ParseUnary();
			while(true) {
				if(TrySymbol("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
				else if(TrySymbol("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
				else if(TrySymbol("%")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Modulo);
				else return left;
			}
		}
		CriteriaOperator ParseUnary() {
			if(TrySymbol("-")) {
				CriteriaOperator operand = ParseUnary();
				OperandValue value = operand as OperandValue;
				if(value != null && value.Value is double) return new OperandValue(-(double)value.Value);
				if(value != null && value.Value is int) return new OperandValue(-(int)value.Value);
				return new UnaryOperator(UnaryOperatorType.Minus, operand);
			}
			if(TrySymbol("+"))
				return new UnaryOperator(UnaryOperatorType.Plus, ParseUnary());
			if(TrySymbol("~"))
				return new UnaryOperator(UnaryOperatorType.BitwiseNot, ParseUnary());
			return ParsePrimary();
		}
		List<CriteriaOperator> ParseList(string close) {
			List<CriteriaOperator> list = new List<CriteriaOperator>();
			if(TrySymbol(close))
				return list;
			do {
				list.Add(ParseOr());
			} while(TrySymbol(","));
			Expect(close);
			return list;
		}
		CriteriaOperator ParsePrimary() {
			SkipSpaces();
			if(pos >= text.Length)
				throw Error("Operand expected");
			char c = text[pos];
			if(c == '(') {
				pos++;
				CriteriaOperator inner = ParseOr();
				Expect(")");
				return inner;
			}
			if(c == '\'')
				return new OperandValue(ReadString());
			// The text runs up to the first ']', so "[Items][[X] > 1].Count()" gives the property
			// Items. ParseAll then throws at the second '['. A join such as "[<T>][cond]" likewise
			// gives the property "<T>" and then throws. DevExpress parses both forms into an
			// AggregateOperand or a JoinOperand.
			if(c == '[') {
				int end = text.IndexOf(']', pos);
				if(end < 0)
					throw Error("']' expected");
				string name = text.Substring(pos + 1, end - pos - 1);
				pos = end + 1;
				return new OperandProperty(name);
			}
			if(char.IsDigit(c) || (c == '.' && PeekAt(1, '0')))
				return new OperandValue(ReadNumber());
			if(char.IsLetter(c) || c == '_' || c == '^') {
				string name = ReadIdentifier();
				if(string.Equals(name, "True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
				if(string.Equals(name, "False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
				if(string.Equals(name, "Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
				if(Peek('(')) {
					pos++;
					List<CriteriaOperator> args = ParseList(")");
					FunctionOperatorType type;
					// The enum here lacks many built-in DevExpress functions, such as Now, Today,
					// Contains, StartsWith and Substring. In this stub those names become custom
					// functions, which Visit(FunctionOperator) evaluates only if one is registered
					// under that name.
					if(Enum.TryParse(name, true, out type) && type != FunctionOperatorType.Custom)
						return new FunctionOperator(type, args);
					return new FunctionOperator(name, args.ToArray());
				}
				return new OperandProperty(name);
			}
			// A '#' date constant reaches this line and throws, unlike in DevExpress, which reads
			// it as a DateTime value.
			throw Error("Unexpected '" + c + "'");
		}
		string ReadString() {
			StringBuilder sb = new StringBuilder();
			pos++;
			while(true) {
				if(pos >= text.Length)
					throw Error("Unterminated string");
				char c = text[pos++];
				if(c == '\'') {
					if(pos < text.Length && text[pos] == '\'') {
						sb.Append('\'');
						pos++;
						continue;
					}
					return sb.ToString();
				}
				sb.Append(c);
			}
		}
		object ReadNumber() {
			int start = pos;
			while(pos < text.Length && char.IsDigit(text[pos]))
				pos++;
			bool isDouble = false;
			if(pos < text.Length && text[pos] == '.' && pos + 1 < text.Length && char.IsDigit(text[pos + 1])) {
				isDouble = true;
				pos++;
				while(pos < text.Length && char.IsDigit(text[pos]))
					pos++;
			}
			if(pos < text.Length && (text[pos] == 'e' || text[pos] == 'E')) {
				int save = pos;
				pos++;
				if(pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
					pos++;
				if(pos < text.Length && char.IsDigit(text[pos])) {
					isDouble = true;
					while(pos < text.Length && char.IsDigit(text[pos]))
						pos++;
				}
				else pos = save;
			}
			string number = text.Substring(start, pos - start);
			// In this stub the m and f suffixes give a double, unlike DevExpress, where they give
			// a decimal and a float.
			if(pos < text.Length && (text[pos] == 'd' || text[pos] == 'D' || text[pos] == 'f' || text[pos] == 'F' || text[pos] == 'm' || text[pos] == 'M')) {
				pos++;
				isDouble = true;
			}
			if(!isDouble) {
				int intValue;
				if(int.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out intValue))
					return intValue;
				long longValue;
				if(long.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out longValue))
					return longValue;
			}
			return double.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
		}
		string ReadIdentifier() {
			int start = pos;
			// In DevExpress a leading '^' refers to the parent object in nested criteria. In this
			// stub it stays part of the name, so "^.Name" is looked up as the property named
			// "^.Name".
			if(text[pos] == '^')
				pos++;
			while(pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.'))
				pos++;
			return text.Substring(start, pos - start);
		}
	}
}
namespace DevExpress.Data.Filtering.Helpers {
	// Evaluates a criteria tree on an object: properties are read through the given descriptors.
	public partial class ExpressionEvaluator : IClientCriteriaVisitor<object> {
		readonly PropertyDescriptorCollection descriptors;
		readonly CriteriaOperator criteria;
		readonly Dictionary<string, ICustomFunctionOperator> customFunctions = new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);
		object current;
		public ExpressionEvaluator(PropertyDescriptorCollection descriptors, CriteriaOperator criteria) : this(descriptors, criteria, null) { }
		public ExpressionEvaluator(PropertyDescriptorCollection descriptors, CriteriaOperator criteria, ICollection<ICustomFunctionOperator> customFunctions) {
			this.descriptors = descriptors;
			this.criteria = criteria;
			if(customFunctions != null)
				foreach(ICustomFunctionOperator function in customFunctions)
					this.customFunctions[function.Name] = function;
		}
		public ExpressionEvaluator(PropertyDescriptorCollection descriptors, string criteria) : this(descriptors, CriteriaOperator.Parse(criteria)) { }
		public object Evaluate(object theObject) {
			if(ReferenceEquals(criteria, null))
				return null;
			object saved = current;
			current = theObject;
			try {
				return Process(criteria);
			}
			finally {
				current = saved;
			}
		}
		public bool Fit(object theObject) {
			object result = Evaluate(theObject);
			return result is bool && (bool)result;
		}
		object Process(CriteriaOperator op) {
			return ReferenceEquals(op, null) ? null : op.Accept(this);
		}
		public object Visit(OperandProperty theOperand) {
			// Find matches one descriptor name, ignoring case. A dotted path such as
			// "Address.City" finds nothing here and throws, whereas the DevExpress evaluator
			// follows the path through nested properties.
			PropertyDescriptor descriptor = descriptors.Find(theOperand.PropertyName, true);
			if(descriptor == null)
				throw new InvalidOperationException("Property '" + theOperand.PropertyName + "' not found");
			return descriptor.GetValue(current);
		}
		public object Visit(OperandValue theOperand) {
			return theOperand.Value;
		}
		/// <summary>
		/// This parser never builds an AggregateOperand or a JoinOperand; they come only from code.
		/// This stub throws on them, unlike the DevExpress evaluator, which computes aggregates
		/// over a collection property.
		/// </summary>
		public object Visit(AggregateOperand theOperand) {
			throw new NotSupportedException("Aggregates are not evaluated");
		}
		public object Visit(JoinOperand theOperand) {
			throw new NotSupportedException("Joins are not evaluated");
		}
		public object Visit(GroupOperator theOperator) {
			bool isAnd = theOperator.OperatorType == GroupOperatorType.And;
			foreach(CriteriaOperator operand in theOperator.Operands) {
				bool value = ToBool(Process(operand));
				if(value != isAnd)
					return value;
			}
			return isAnd;
		}
		public object Visit(InOperator theOperator) {
			object left = Process(theOperator.LeftOperand);
			return theOperator.Operands.Any(x => Compare(left, Process(x)) == 0);
		}
		public object Visit(BetweenOperator theOperator) {
			object value = Process(theOperator.TestExpression);
			return Compare(value, Process(theOperator.BeginExpression)) >= 0 && Compare(value, Process(theOperator.EndExpression)) <= 0;
		}
		public object Visit(UnaryOperator theOperator) {
			object value = Process(theOperator.Operand);
			switch(theOperator.OperatorType) {
				case UnaryOperatorType.Not: return !ToBool(value);
				case UnaryOperatorType.IsNull: return value == null;
				case UnaryOperatorType.Plus: return value;
				case UnaryOperatorType.Minus:
					if(value == null) return null;
					if(IsIntegral(value)) return Narrow(-Convert.ToInt64(value, CultureInfo.InvariantCulture));
					return -ToDouble(value);
				default: return Narrow(~Convert.ToInt64(value, CultureInfo.InvariantCulture));
			}
		}
		public object Visit(BinaryOperator theOperator) {
			object left = Process(theOperator.LeftOperand);
			object right = Process(theOperator.RightOperand);
			switch(theOperator.OperatorType) {
				case BinaryOperatorType.Equal: return Compare(left, right) == 0;
				case BinaryOperatorType.NotEqual: return Compare(left, right) != 0;
				case BinaryOperatorType.Greater: return left != null && right != null && Compare(left, right) > 0;
				case BinaryOperatorType.Less: return left != null && right != null && Compare(left, right) < 0;
				case BinaryOperatorType.GreaterOrEqual: return left != null && right != null && Compare(left, right) >= 0;
				case BinaryOperatorType.LessOrEqual: return left != null && right != null && Compare(left, right) <= 0;
			}
			if(left == null || right == null)
				return null;
			if(theOperator.OperatorType == BinaryOperatorType.Plus && (left is string || right is string))
				return Convert.ToString(left, CultureInfo.InvariantCulture) + Convert.ToString(right, CultureInfo.InvariantCulture);
			if(IsIntegral(left) && IsIntegral(right)) {
				long l = Convert.ToInt64(left, CultureInfo.InvariantCulture), r = Convert.ToInt64(right, CultureInfo.InvariantCulture);
				switch(theOperator.OperatorType) {
					case BinaryOperatorType.Plus: return Narrow(l + r);
					case BinaryOperatorType.Minus: return Narrow(l - r);
					case BinaryOperatorType.Multiply: return Narrow(l * r);
					case BinaryOperatorType.Divide: return Narrow(l / r);
					case BinaryOperatorType.Modulo: return Narrow(l % r);
					case BinaryOperatorType.BitwiseAnd: return Narrow(l & r);
					case BinaryOperatorType.BitwiseOr: return Narrow(l | r);
					case BinaryOperatorType.BitwiseXor: return Narrow(l ^ r);
				}
			}
			double x = ToDouble(left), y = ToDouble(right);
			switch(theOperator.OperatorType) {
				case BinaryOperatorType.Plus: return x + y;
				case BinaryOperatorType.Minus: return x - y;
				case BinaryOperatorType.Multiply: return x * y;
				case BinaryOperatorType.Divide: return x / y;
				case BinaryOperatorType.Modulo: return x % y;
			}
			throw new InvalidOperationException(theOperator.OperatorType + " needs integral operands");
		}
		public object Visit(FunctionOperator theOperator) {
			if(theOperator.OperatorType == FunctionOperatorType.Iif) {
				int count = theOperator.Operands.Count;
				for(int i = 0; i + 1 < count; i += 2)
					if(ToBool(Process(theOperator.Operands[i])))
						return Process(theOperator.Operands[i + 1]);
				return count % 2 == 1 ? Process(theOperator.Operands[count - 1]) : null;
			}
			if(theOperator.OperatorType == FunctionOperatorType.Custom) {
				string name = Convert.ToString(((OperandValue)theOperator.Operands[0]).Value, CultureInfo.InvariantCulture);
				ICustomFunctionOperator function;
				// Only the functions passed to the constructor are found here. DevExpress also
				// finds functions registered for the whole application with
				// CriteriaOperator.RegisterCustomFunction.
				if(!customFunctions.TryGetValue(name, out function))
					throw new InvalidOperationException("Function '" + name + "' is not registered");
				return function.Evaluate(theOperator.Operands.Skip(1).Select(Process).ToArray());
			}
			object[] args = theOperator.Operands.Select(Process).ToArray();
			switch(theOperator.OperatorType) {
				case FunctionOperatorType.IsNull:
					return args.Length == 1 ? (object)(args[0] == null) : args[0] ?? args[1];
				case FunctionOperatorType.Concat: return string.Concat(args.Select(a => Convert.ToString(a, CultureInfo.InvariantCulture)));
				case FunctionOperatorType.Len: return args[0] == null ? null : (object)Convert.ToString(args[0], CultureInfo.InvariantCulture).Length;
				case FunctionOperatorType.Upper: return args[0] == null ? null : Convert.ToString(args[0], CultureInfo.InvariantCulture).ToUpperInvariant();
				case FunctionOperatorType.Lower: return args[0] == null ? null : Convert.ToString(args[0], CultureInfo.InvariantCulture).ToLowerInvariant();
				case FunctionOperatorType.Trim: return args[0] == null ? null : Convert.ToString(args[0], CultureInfo.InvariantCulture).Trim();
				case FunctionOperatorType.ToStr: return args[0] == null ? null : Convert.ToString(args[0], CultureInfo.InvariantCulture);
				case FunctionOperatorType.ToInt: return Convert.ToInt32(args[0], CultureInfo.InvariantCulture);
				case FunctionOperatorType.ToLong: return Convert.ToInt64(args[0], CultureInfo.InvariantCulture);
				case FunctionOperatorType.ToDouble: return ToDouble(args[0]);
				case FunctionOperatorType.ToFloat: return (float)ToDouble(args[0]);
				case FunctionOperatorType.ToDecimal: return Convert.ToDecimal(args[0], CultureInfo.InvariantCulture);
			}
			if(args.Any(a => a == null))
				return null;
			switch(theOperator.OperatorType) {
				case FunctionOperatorType.Abs: return IsIntegral(args[0]) ? Narrow(Math.Abs(Convert.ToInt64(args[0], CultureInfo.InvariantCulture))) : Math.Abs(ToDouble(args[0]));
				case FunctionOperatorType.Sqrt: return Math.Sqrt(ToDouble(args[0]));
				case FunctionOperatorType.Sin: return Math.Sin(ToDouble(args[0]));
				case FunctionOperatorType.Cos: return Math.Cos(ToDouble(args[0]));
				case FunctionOperatorType.Tan: return Math.Tan(ToDouble(args[0]));
				case FunctionOperatorType.Atn: return Math.Atan(ToDouble(args[0]));
				case FunctionOperatorType.Atn2: return Math.Atan2(ToDouble(args[0]), ToDouble(args[1]));
				case FunctionOperatorType.Exp: return Math.Exp(ToDouble(args[0]));
				case FunctionOperatorType.Log: return args.Length > 1 ? Math.Log(ToDouble(args[0]), ToDouble(args[1])) : Math.Log(ToDouble(args[0]));
				case FunctionOperatorType.Power: return Math.Pow(ToDouble(args[0]), ToDouble(args[1]));
				case FunctionOperatorType.Round: return args.Length > 1 ? Math.Round(ToDouble(args[0]), Convert.ToInt32(args[1], CultureInfo.InvariantCulture)) : Math.Round(ToDouble(args[0]));
				case FunctionOperatorType.Floor: return Math.Floor(ToDouble(args[0]));
				case FunctionOperatorType.Ceiling: return Math.Ceiling(ToDouble(args[0]));
				case FunctionOperatorType.Sign: return Math.Sign(ToDouble(args[0]));
				case FunctionOperatorType.Min: return Compare(args[0], args[1]) <= 0 ? args[0] : args[1];
				case FunctionOperatorType.Max: return Compare(args[0], args[1]) >= 0 ? args[0] : args[1];
			}
			throw new NotSupportedException(theOperator.OperatorType.ToString());
		}
		static bool IsIntegral(object value) {
			return value is int || value is long || value is short || value is byte || value is sbyte || value is ushort || value is uint;
		}
		static bool IsNumeric(object value) {
			return IsIntegral(value) || value is double || value is float || value is decimal;
		}
		static object Narrow(long value) {
			return value >= int.MinValue && value <= int.MaxValue ? (object)(int)value : value;
		}
		static double ToDouble(object value) {
			return Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}
		static bool ToBool(object value) {
			return value != null && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
		}
		static int Compare(object left, object right) {
			if(left == null || right == null)
				return left == null && right == null ? 0 : (left == null ? -1 : 1);
			if(IsNumeric(left) && IsNumeric(right))
				return ToDouble(left).CompareTo(ToDouble(right));
			if(left.GetType() != right.GetType() && left is IConvertible && right is IConvertible)
				right = Convert.ChangeType(right, left.GetType(), CultureInfo.InvariantCulture);
			IComparable comparable = left as IComparable;
			if(comparable != null)
				return comparable.CompareTo(right);
			return Equals(left, right) ? 0 : 1;
		}
	}
}
