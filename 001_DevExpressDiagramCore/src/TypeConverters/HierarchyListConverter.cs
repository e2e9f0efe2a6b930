/*
 * Keeps hidden, obsolete types that turn a list of items into a read-only AdditionalStyleList
 * through the CreateList hook of ObjectListTypeConverterBase. The TypeConverter attribute on the
 * list type points back at its converter.
 */
namespace DevExpress.Diagram.Core.TypeConverters {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Linq;
    using DevExpress.Data.Utils.ServiceGenerator;
    [Obsolete("This class is to be removed in future."), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class AdditionalStyleListConverter : ObjectListTypeConverterBase {
        protected override object CreateList(IList<object> items) {
            // ToArray copies the items, so later changes to the caller's list do not show through
            // the read-only wrapper.
            return new AdditionalStyleList(items.ToArray());
        }
    }
    [Obsolete("This class is to be removed in future."), System.ComponentModel.TypeConverter(typeof(AdditionalStyleListConverter))]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    class AdditionalStyleList : ReadOnlyCollection<object> {
        /// <summary>
        /// The ReadOnlyCollection base wraps the given list rather than copying it.
        /// </summary>
        public AdditionalStyleList(IList<object> list) : base(list) { }
    }
    [Obsolete("This class is to be removed in future."), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class AdditionalStyleListTypeConverter : AdditionalStyleListConverter {
    }
}
