/*
 * Converts diagram item style identifiers between their string keys and style-id objects, and into
 * InstanceDescriptors for code serialization. ConvertFrom looks up an incoming key among shape
 * style keys first and then among connector style keys. A sentinel text stands for the default
 * style. ConvertTo writes the Id, or the sentinel when the Id is empty. It builds a descriptor
 * from the class that recognised the key. The obsolete subclass only keeps the old converter name
 * available.
 */
namespace DevExpress.Diagram.Core.TypeConverters {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using DevExpress.Data.Utils.ServiceGenerator;
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Internal;
    public class DiagramItemStyleIdConverter : TypeConverter {
        /// <summary>
        /// Text written for a style whose Id is null or empty. ConvertFrom maps the same text back
        /// to DiagramItemStyleId.DefaultStyleId.
        /// </summary>
        static readonly string DefaultId = "(Default)";
        /// <summary>
        /// Shapes are tried before connectors, so a key known to both resolves to the shape class.
        /// A key known to neither throws ArgumentException.
        /// </summary>
        static Type GetDeclaringType(string styleId) {
            if(DiagramShapeStyleId.GetStyleIdByKey(styleId) != null)
                return typeof(DiagramShapeStyleId);
            if(DiagramConnectorStyleId.GetStyleIdByKey(styleId) != null)
                return typeof(DiagramConnectorStyleId);
            throw new ArgumentException("styleId");
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if(destinationType == null)
                throw new ArgumentNullException("destinationType");
            return TypeConverterHelper.ConvertTo<DiagramItemStyleId>(value, destinationType, () => base.ConvertTo(context, culture, value, destinationType), styleId => styleId.With(x => string.IsNullOrEmpty(x.Id) ? DefaultId : x.Id), styleId => {
                var declaringType = GetDeclaringType(styleId.Id);
                // The descriptor names a member of the owning class by the last dot-separated
                // segment of the Id. An Id such as "A.B" gives "B", and an Id without dots is used
                // whole.
                return TypeConverterHelper.CreateInstanceDescriptor(declaringType, styleId.Id.Split(new char[] { '.' }).Last());
            });
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            if(sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            var str = value as string;
            if(!string.IsNullOrEmpty(str)) {
                // string.Equals(string) is ordinal and case-sensitive, so only the exact sentinel
                // text matches.
                if(str.Equals(DefaultId))
                    return DiagramItemStyleId.DefaultStyleId;
                DiagramItemStyleId result = DiagramShapeStyleId.GetStyleIdByKey(str);
                if(result == null)
                    result = DiagramConnectorStyleId.GetStyleIdByKey(str);
                // Returns null, without throwing, when neither lookup knows the key.
                return result;
            }
            // Null, empty strings and non-string values fall through to the base implementation.
            return base.ConvertFrom(context, culture, value);
        }
    }
    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use the DiagramItemStyleIdConverter class instead.")]
    public class DiagramItemStyleIdTypeConverter : DiagramItemStyleIdConverter {
    }
}
