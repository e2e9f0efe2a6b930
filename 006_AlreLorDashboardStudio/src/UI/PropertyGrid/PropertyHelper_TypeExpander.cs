/*
 * A TypeConverter that lets the property grid show an object-valued property as an expandable row.
 * Collapsed, the row shows the value's type name split into words; expanded, it lists the value's
 * own properties.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
namespace AlreLor.DashboardStudio.UI.PropertyGrid {
    public class PropertyHelper_TypeExpander : System.ComponentModel.TypeConverter {
        public PropertyHelper_TypeExpander() : base() {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            object result;
            if (destinationType == typeof(string)) {
                if (value == null) {
                    result = "";
                }
                else {
                    // The runtime type's name is used rather than ToString, so a value whose type
                    // is DataSourceType shows as "Data Source Type".
                    result = AlreLor.DashboardStudio.UI.PropertyGrid.PropertyHelper_TypeExpander.SplitName(value.GetType().Name);
                }
            }
            else {
                result = base.ConvertTo(context, culture, RuntimeHelpers.GetObjectValue(value), destinationType);
            }
            return result;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            object result;
            // An empty string converts back to null, clearing the property; anything else is
            // handed to the base converter.
            if (value is string && Operators.ConditionalCompareObjectEqual(value, "", false)) {
                result = null;
            }
            else {
                result = base.ConvertFrom(context, culture, RuntimeHelpers.GetObjectValue(value));
            }
            return result;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            // Returning the value's own property descriptors, filtered by the grid's attributes,
            // is what lets the row expand into child rows.
            return TypeDescriptor.GetProperties(RuntimeHelpers.GetObjectValue(value), attributes);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context) {
            return true;
        }

        private static string SplitName(string name) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int NameLen = name.Length - 1;
            int i = 0;
            while (i <= NameLen) {
                // A space goes before character i, which is never the first or the last character,
                // in two cases: an upper-case letter or digit that follows a lower-case letter, or
                // an upper-case letter that sits between an upper-case and a lower-case one. For
                // example, "XMLReader" becomes "XML Reader" and "Item2Name" becomes "Item 2Name".
                if ((i > 0) & (i < name.Length - 1) && (char.IsUpper(name[i]) | char.IsNumber(name[i]) && char.IsLower(name[i - 1]) || (char.IsUpper(name[i]) && char.IsUpper(name[i - 1]) && char.IsLower(name[i + 1])))) {
                    sb.Append(" ");
                    sb.Append(name[i]);
                }
                else {
                    sb.Append(name[i]);
                }
                i += 1;
            }
            return sb.ToString();
        }
    }
}
