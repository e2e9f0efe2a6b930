using System;

namespace AlreLor.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The EnumDescription text of the value, or its name.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            return AlreLor.Utilities.EnumDescriptionAttribute.GetEnumDescription(value);
        }
    }
}
