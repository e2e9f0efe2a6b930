/*
 * Wraps one non-null key for an item style and turns it into text and back, using the invariant
 * culture. The text holds the key's TypeCode name, then the numeric list separator, then the
 * value. ObjectToString and ParseCore are also used by ConnectorStyleId for each of its two keys.
 */
using System;
using System.Globalization;
namespace DevExpress.Diagram.Core.Native {
    public sealed class ItemStyleId : EquatableObject<ItemStyleId> {
        readonly object Key;
        public static ItemStyleId Parse(string val) {
            var formatProvider = CultureInfo.InvariantCulture;
            new Tokenizer(val, formatProvider);
            return new ItemStyleId(ParseCore(val, formatProvider));
        }
        internal static object ParseCore(string value, IFormatProvider formatProvider) {
            var substrings = StringEscapeHelper.Split(value, Tokenizer.GetNumericListSeparator(formatProvider));
            // The text before the first unescaped separator must be a TypeCode name such as Int32,
            // or Enum.Parse throws; Convert.ChangeType then parses the rest as that type.
            var typeCode = (TypeCode)Enum.Parse(typeof(TypeCode), substrings.Item1);
            return Convert.ChangeType(substrings.Item2, typeCode, formatProvider);
        }
        internal static string ObjectToString(object obj) {
            var formatProvider = CultureInfo.InvariantCulture;
            return Type.GetTypeCode(obj.GetType()).ToString() + Tokenizer.GetNumericListSeparator(formatProvider) + Convert.ToString(obj, formatProvider);
        }
        public ItemStyleId(object key) {
            DevExpress.Utils.Guard.ArgumentNotNull(key, "key");
            Key = key;
        }
        public override string ToString() {
            return ObjectToString(Key);
        }
        protected override bool Equals(ItemStyleId other) {
            return object.Equals(this.Key, other.Key);
        }
        public override int GetHashCode() {
            return Key.GetHashCode();
        }
    }
}
