/*
 * XAML markup extension that resolves a type name or Type the way TypeExtension does, then returns
 * the matching Nullable<T> type, so markup can name nullable value types.
 */
using System;
using System.Windows.Markup;
namespace DevExpress.Diagram.Core.Native.Ribbon {
    public class NullableExtension : TypeExtension {
        public NullableExtension() : base() {
        }
        public NullableExtension(string type) : base(type) {
        }
        public NullableExtension(Type type) : base(type) {
        }
        public override Object ProvideValue(IServiceProvider serviceProvider) {
            Type type = (Type)base.ProvideValue(serviceProvider);
            return typeof(Nullable<>).MakeGenericType(type);
        }
    }
}
