/*
 * Converts ConnectorType values to and from their Id strings. ConnectorType.RegisteredTypes serves
 * both for parsing and for the list of choices. When a property context is present, the conversion
 * helper also receives a function that yields the TypeName. The obsolete subclass only keeps the
 * old converter name available.
 */
namespace DevExpress.Diagram.Core.TypeConverters {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;
    using System.Globalization;
    using System.Linq;
    using DevExpress.Data.Utils.ServiceGenerator;
    using DevExpress.Internal;
    public class ConnectorTypeConverter : TypeConverter {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            // nameConverter is passed only when both the context and its PropertyDescriptor are
            // non-null, such as during property editing. A call with a null context passes null
            // instead.
            return TypeConverterHelper.ConvertTo(value, destinationType, () => base.ConvertTo(context, culture, value, destinationType), type => type.With(x => x.Id), typeof(ConnectorType), context != null && context.PropertyDescriptor != null ? nameConverter : null);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            var typeId = value as string;
            if(!string.IsNullOrEmpty(typeId))
                return ConnectorType.RegisteredTypes.Single(type => type.Id == typeId);
            return base.ConvertFrom(context, culture, value);
        }
        /// <summary>
        /// Static and shared by every converter instance; it maps a connector type to its TypeName.
        /// </summary>
        static Func<ConnectorType, string> nameConverter = type => type.With(x => x.TypeName);
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            return true;
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            // Standard values are Id strings, not ConnectorType objects, unlike the theme and
            // measure-unit converters. The array reflects the registrations present at call time.
            var ids = ConnectorType.RegisteredTypes.Select(t => t.Id).ToArray();
            return new StandardValuesCollection(ids);
        }
    }
    [Obsolete("Use the ConnectorTypeConverter class instead."), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ConnectorTypeTypeConverter : ConnectorTypeConverter {
    }
}
