/*
 * Lets enum fields carry a display text through EnumDescriptionAttribute and turns enum values
 * into readable text. Both GetEnumDescription overloads resolve the value to its named field. They
 * return the Description of the first EnumDescriptionAttribute on that field, or else
 * FormatEnumName applied to the field name.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime;
using Microsoft.VisualBasic;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.Utilities
{
    public class EnumDescriptionAttribute : Attribute
    {

        private string m_strDescription;

        /// <summary>
        /// 构造函数
        /// </summary>
        public EnumDescriptionAttribute(string strPrinterName)
        {
            m_strDescription = "";

            m_strDescription = strPrinterName;
        }

        public string Description
        {
            get
            {
                return m_strDescription;
            }
        }


        public static string GetEnumDescription(System.Enum enumObj)
        {
            // A combined flags value or an undefined value has no field of that name. GetField
            // then returns null, and the plain text of the value is returned.
            FieldInfo fi = enumObj.GetType().GetField(enumObj.ToString());
            if (fi == null)
                return enumObj.ToString();

            // Inherited attributes are not searched. Attributes of other types are skipped by the
            // loop below and end in the name fallback.
            object[] objs = fi.GetCustomAttributes(false);
            if (objs.Length == 0)
                return FormatEnumName(fi.Name);

            foreach (object att in objs)
            {
                if (att is EnumDescriptionAttribute)
                    return Conversions.ToString(NewLateBinding.LateGet(att, null, "Description", new object[] { }, null, null, null));
            }
            return FormatEnumName(fi.Name);
        }

        /// <summary>
        /// Enum.GetName throws when enumType is not an enum type or value is null.
        /// </summary>
        public static string GetEnumDescription(Type enumType, object value)
        {
            // GetName returns null for a value with no named field, and the plain text of the
            // value is then returned.
            string name = System.Enum.GetName(enumType, value);
            if (name == null)
                return Convert.ToString(value);
            FieldInfo fi = enumType.GetField(name);
            object[] objs = fi.GetCustomAttributes(false);

            if (objs.Length == 0)
                return FormatEnumName(fi.Name);


            foreach (object att in objs)
            {
                if (att is EnumDescriptionAttribute)
                    return Conversions.ToString(NewLateBinding.LateGet(att, null, "Description", new object[] { }, null, null, null));
            }
            return FormatEnumName(fi.Name);
        }

        public static string FormatEnumName(string name)
        {
            StringBuilder str = new StringBuilder();
            int i = name.Length - 1;
            for (int j = 0; j <= i; j++)
            {
                // Adds a space before an uppercase letter or digit that follows a lowercase
                // letter. MaxValue2 becomes "Max Value 2". HTTPServer is unchanged because S
                // follows an uppercase P. An empty name gives an empty string.
                if ((j > 0) && ((char.IsUpper(name[j])) || (char.IsNumber(name[j]))) && (char.IsLower(name[j - 1])))
                {
                    str.Append(" ");
                    str.Append(name[j]);
                }
                else
                {
                    str.Append(name[j]);

                }
            }
            return str.ToString();
        }

    }
}
