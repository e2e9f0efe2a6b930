/*
 * Attaches display text to enum members and reads it back through reflection. When a member has no
 * EnumDescription, its name is split into words instead. Both lookups find the member's field by
 * name, check its attributes, and otherwise fall back to FormatEnumName.
 */
using System;
using System.Linq;
using System.Text;

namespace AlreLor.ApplicationBuildingBlocks.Utilities
{
    public class EnumDescriptionAttribute : Attribute
    {
        public string Description
        {
            get { return m_strDescription; }
        }

        /// <summary>
        /// The argument becomes the text returned by Description.
        /// </summary>
        public EnumDescriptionAttribute(string strPrinterName)
        {
            m_strDescription = "";
            m_strDescription = strPrinterName;
        }

        /// <summary>
        /// Returns the member's EnumDescription text, otherwise its name split into words, such as
        /// "DueDate" giving "Due Date". A value with no field of its own gives its plain text.
        /// </summary>
        public static string GetEnumDescription(Enum enumObj)
        {
            // A combined flags value or an undefined value has no field of that name, e.g. "3" or
            // "A, B", so GetField returns null.
            var fi = enumObj.GetType().GetField(enumObj.ToString());
            if (fi == null)
                return enumObj.ToString();
            var attArray = fi.GetCustomAttributes(false);

            if (attArray.Length == 0)
                return FormatEnumName(fi.Name);

            // Attributes of other types are skipped, and the first EnumDescriptionAttribute found
            // supplies the text.
            foreach (var att in attArray)
            {
                var descriptionAttribute = att as EnumDescriptionAttribute;
                if (descriptionAttribute != null)
                    return descriptionAttribute.Description;
            }
            return FormatEnumName(fi.Name);
        }

        /// <summary>
        /// Enum.GetName returns null for an undefined value, whose plain text is then returned.
        /// </summary>
        public static string GetEnumDescription(Type enumType, object value)
        {
            var name = Enum.GetName(enumType, value);
            if (name == null)
                return Convert.ToString(value);
            // Finds the field by the name that GetName returned for the value.
            var fi = enumType.GetField(name);
            var attArray = fi.GetCustomAttributes(false);

            if (attArray.Length == 0)
                return FormatEnumName(fi.Name);

            foreach (var att in attArray)
            {
                var descriptionAttribute = att as EnumDescriptionAttribute;
                if (descriptionAttribute != null)
                    return descriptionAttribute.Description;
            }
            return FormatEnumName(fi.Name);
        }

        /// <summary>
        /// Applies the same spacing rule as StringExtensions.ToCapitalizedFieldName. A digit after
        /// a lower-case letter gets a space, but a letter after a digit does not, e.g. "Page2Size"
        /// gives "Page 2Size".
        /// </summary>
        private static string FormatEnumName(string name)
        {
            var str = new StringBuilder();
            for (int i = 0; i <= name.Length - 1; i++)
            {
                if (i > 0 && (char.IsUpper(name[i]) || char.IsNumber(name[i])) && char.IsLower(name[i - 1]))
                {
                    str.Append(" ");
                    str.Append(name[i]);
                }
                else
                    str.Append(name[i]);
            }
            return str.ToString();
        }
        private string m_strDescription;
    }
}
