/*
 * Converts ThicknessInfo values to and from other forms. ConvertFrom parses strings with
 * TypeConverterHelper. It passes a double to the single-argument constructor and converts any
 * other value to double first. ConvertTo returns either a culture-formatted string of the four
 * sides or an InstanceDescriptor for the four-double constructor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
namespace DevExpress.Diagram.Core.TypeConverters {
    public class ThicknessInfoConverter : ExpandableTypeConverterBase {
        public override object ConvertFrom(ITypeDescriptorContext typeDescriptorContext, CultureInfo cultureInfo, object source) {
            if (source != null) {
                if (source is string)
                    return TypeConverterHelper.ThicknessInfoFromString((string)source, cultureInfo);
                else if (source is double)
                    return new ThicknessInfo((double)source);
                else
                    return new ThicknessInfo(Convert.ToDouble(source, cultureInfo));
            }
            throw GetConvertFromException(source);
        }
        public override object ConvertTo(ITypeDescriptorContext typeDescriptorContext, CultureInfo cultureInfo, object value, Type destinationType) {
            if (value == null)
                throw new ArgumentNullException("value");
            if (null == destinationType)
                throw new ArgumentNullException("destinationType");
            if (!(value is ThicknessInfo))
                throw new ArgumentException("value");
            ThicknessInfo thickness = (ThicknessInfo)value;
            // Sides are written as Left, Top, Right, Bottom, the same order as the constructor
            // arguments below. For example, 1,2,3,4 formats those four values.
            if (destinationType == typeof(string))
                return TypeConverterHelper.ValueToString(new double[] { thickness.Left, thickness.Top, thickness.Right, thickness.Bottom }, cultureInfo);
            if (destinationType == typeof(InstanceDescriptor)) {
                // The descriptor lets code serialization rebuild the value by calling this
                // four-argument constructor.
                ConstructorInfo ci = typeof(ThicknessInfo).GetConstructor(new Type[] { typeof(double), typeof(double), typeof(double), typeof(double) });
                return new InstanceDescriptor(ci, new object[] { thickness.Left, thickness.Top, thickness.Right, thickness.Bottom });
            }
            // Any destination other than string or InstanceDescriptor is rejected.
            throw new ArgumentException();
        }
    }
}
