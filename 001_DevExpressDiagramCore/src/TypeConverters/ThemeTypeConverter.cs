/*
 * Converts DiagramTheme values to and from their Id strings. Ids are resolved through
 * ThemeRegistrator, and its registered themes are listed as the only allowed values. Instance
 * descriptors are built against DiagramThemes. The obsolete subclass only keeps the old converter
 * name available.
 */
namespace DevExpress.Diagram.Core.TypeConverters {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Globalization;
    using System.Linq;
    using DevExpress.Data.Utils.ServiceGenerator;
    using DevExpress.Internal;
    using DevExpress.Diagram.Core.Native;
    public class DiagramThemeConverter : TypeConverter {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            if(sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            // Unlike the other converters here, there is no IsNullOrEmpty check, and the string
            // goes straight to ThemeRegistrator.GetTheme. What happens for an unknown id depends
            // on GetTheme. The base conversion is the fallback when the value is not a string.
            return (value as string).Return(
                id => ThemeRegistrator.GetTheme(id),
                () => base.ConvertFrom(context, culture, value));
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            // The theme's Id is its text form. DiagramThemes is handed to the helper as the
            // declaring type for descriptors.
            return TypeConverterHelper.ConvertTo<DiagramTheme>(value, destinationType, () => base.ConvertTo(context, culture, value, destinationType), theme => theme.With(x => x.Id), typeof(DiagramThemes));
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            // Lists the DiagramTheme objects themselves, snapshotted into an array at call time,
            // so themes registered later appear on the next call.
            var themes = ThemeRegistrator.Themes.ToArray();
            return new StandardValuesCollection(themes);
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            // Exclusive, so editors offer only registered themes rather than free text.
            return true;
        }
    }
    [Obsolete("Use the DiagramThemeConverter class instead."), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class DiagramThemeTypeConverter : DiagramThemeConverter {
    }
}
