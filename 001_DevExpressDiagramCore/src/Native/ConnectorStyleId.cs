/*
 * Identifies a connector style by a pair of non-null keys, one for each end, and turns it into a
 * string and back. ToString writes each key in ItemStyleId's typed form, escapes any ';' inside
 * it, and joins the two with ';'. Parse splits at the first unescaped ';' and converts each half
 * back with ItemStyleId.ParseCore under the invariant culture.
 */
using System;
namespace DevExpress.Diagram.Core.Native {
    public sealed class ConnectorStyleId : EquatableObject<ConnectorStyleId> {
        const char Separator = ';';
        readonly object FromKey;
        readonly object ToKey;
        public static ConnectorStyleId Parse(string val) {
            var formatProvider = System.Globalization.CultureInfo.InvariantCulture;
            var substrings = StringEscapeHelper.Split(val, Separator);
            return new ConnectorStyleId(
                ItemStyleId.ParseCore(substrings.Item1, formatProvider),
                ItemStyleId.ParseCore(substrings.Item2, formatProvider));
        }
        public ConnectorStyleId(object fromKey, object toKey) {
            DevExpress.Utils.Guard.ArgumentNotNull(fromKey, "fromKey");
            DevExpress.Utils.Guard.ArgumentNotNull(toKey, "toKey");
            FromKey = fromKey;
            ToKey = toKey;
        }
        public override string ToString() {
            return StringEscapeHelper.EscapeString(ItemStyleId.ObjectToString(FromKey), Separator)
                + Separator + StringEscapeHelper.EscapeString(ItemStyleId.ObjectToString(ToKey), Separator);
        }
        /// <summary>
        /// Keys are compared with object.Equals, so two boxed values of the same type and value
        /// count as equal.
        /// </summary>
        protected override bool Equals(ConnectorStyleId other) {
            return object.Equals(FromKey, other.FromKey) && object.Equals(ToKey, other.ToKey);
        }
        public override int GetHashCode() {
            return FromKey.GetHashCode() ^ ToKey.GetHashCode();
        }
    }
}
