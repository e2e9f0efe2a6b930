/*
 * Converts objects to and from text in three ways: YAXLib XML (dump, restore into an existing
 * instance, or create a new one), BinaryFormatter bytes wrapped in Base64, and reflection-driven
 * assignment of public properties from command-line arguments matched by property name. The XML
 * methods share one pattern: when a debugger is attached the serializer throws on errors,
 * otherwise it is told not to throw, so failures surface only while debugging. Empty strings stand
 * for no object: they cause no change or a null result, and a null object Base64-serializes to an
 * empty string.
 */
namespace AlreLor.ApplicationBuildingBlocks.Utilities
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.ServiceModel;
    using AlreLor.ApplicationBuildingBlocks.Application;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using YAXLib;

    public class SerializationHelpers
    {
        private const bool m_ThrowSerializationExceptionsInDebugMode = true;

        /// <summary>
        /// Private constructor keeps the class from being instantiated; every member is static.
        /// </summary>
        private SerializationHelpers()
        {
        }

        /// <summary>
        /// Serializes obj to an XML string with a YAXLib serializer built for obj's runtime type,
        /// so the XML reflects the actual type rather than the declared one; obj must not be null
        /// because GetType is called on it. Outside a debugger the DoNotThrow policy with a Warning
        /// exception level is used, so problems are not thrown to the caller.
        /// </summary>
        public static string DumpObject(object obj)
        {
            YAXSerializer serializer2;
            if (Debugger.IsAttached)
            {
                serializer2 = new YAXSerializer(obj.GetType(), YAXExceptionHandlingPolicies.ThrowErrorsOnly);
            }
            else
            {
                serializer2 = new YAXSerializer(obj.GetType(), YAXExceptionHandlingPolicies.DoNotThrow, YAXExceptionTypes.Warning);
            }
            return serializer2.Serialize(RuntimeHelpers.GetObjectValue(obj));
        }

        /// <summary>
        /// Fills the existing instance obj from XML such as DumpObject produces, rather than
        /// creating a new one; obj itself is never reassigned, so the ref only hands the instance
        /// in. An empty or null obdump leaves obj untouched, because VB string comparison treats
        /// null as empty.
        /// </summary>
        public static void SetObject(ref object obj, string obdump)
        {
            if (Operators.CompareString(obdump, "", false) != 0)
            {
                YAXSerializer serializer2;
                if (Debugger.IsAttached)
                {
                    serializer2 = new YAXSerializer(obj.GetType(), YAXExceptionHandlingPolicies.ThrowErrorsOnly);
                }
                else
                {
                    serializer2 = new YAXSerializer(obj.GetType(), YAXExceptionHandlingPolicies.DoNotThrow);
                }
                // Registering obj as the base object makes Deserialize write into it; the object
                // Deserialize returns is discarded.
                serializer2.SetDeserializationBaseObject(RuntimeHelpers.GetObjectValue(obj));
                serializer2.Deserialize(obdump);
            }
        }

        /// <summary>
        /// Copies command-line values onto public writable properties of obj whose names match
        /// argument keys, converting the text to int, double, decimal, DateTime, bool, string, Guid
        /// or an enum. Each property is handled in its own try block, so a conversion failure is
        /// logged as a warning and the loop moves on to the next property. With no arguments at all
        /// no property is read.
        /// </summary>
        public static void SetObject(ref object obj, CommandLineArguments cmlp)
        {
            if (cmlp.Arguments.Count != 0)
            {
                PropertyInfo[] properties = obj.GetType().GetProperties();
                int index = 0;
                while (index < properties.Length)
                {
                    PropertyInfo info = properties[index];
                    try
                    {
                        if (info.CanWrite)
                        {
                            // A null or empty value for this name leaves the property unchanged.
                            string str = cmlp[info.Name];
                            if ((str != null) && (Operators.CompareString(str, "", false) != 0))
                            {
                                // Types are matched by simple name (Int32, Double, Decimal,
                                // DateTime, Boolean, String, Guid), so a Nullable<int> property,
                                // whose type name is Nullable`1, falls through to the last branch,
                                // which only sets enums.
                                string name = info.PropertyType.Name;
                                if (Operators.CompareString(name, typeof(int).Name, false) == 0)
                                {
                                    // VB conversion throws on text such as "abc", which the catch
                                    // below turns into a warning.
                                    int num2 = Conversions.ToInteger(str);
                                    // The setter runs only when the boxed current value differs
                                    // from the parsed one: current 8080 with argument "8080"
                                    // leaves the property untouched. The same check guards the
                                    // double, decimal, DateTime and string branches.
                                    if (Operators.ConditionalCompareObjectNotEqual(info.GetValue(RuntimeHelpers.GetObjectValue(obj), null), num2, false))
                                    {
                                        info.SetValue(RuntimeHelpers.GetObjectValue(obj), num2, null);
                                    }
                                }
                                else if (Operators.CompareString(name, typeof(double).Name, false) == 0)
                                {
                                    double num3 = Conversions.ToDouble(str);
                                    if (Operators.ConditionalCompareObjectNotEqual(info.GetValue(RuntimeHelpers.GetObjectValue(obj), null), num3, false))
                                    {
                                        info.SetValue(RuntimeHelpers.GetObjectValue(obj), num3, null);
                                    }
                                }
                                else if (Operators.CompareString(name, typeof(decimal).Name, false) == 0)
                                {
                                    decimal num4 = Conversions.ToDecimal(str);
                                    if (Operators.ConditionalCompareObjectNotEqual(info.GetValue(RuntimeHelpers.GetObjectValue(obj), null), num4, false))
                                    {
                                        info.SetValue(RuntimeHelpers.GetObjectValue(obj), num4, null);
                                    }
                                }
                                else if (Operators.CompareString(name, typeof(DateTime).Name, false) == 0)
                                {
                                    DateTime time = Conversions.ToDate(str);
                                    if (Operators.ConditionalCompareObjectNotEqual(info.GetValue(RuntimeHelpers.GetObjectValue(obj), null), time, false))
                                    {
                                        info.SetValue(RuntimeHelpers.GetObjectValue(obj), time, null);
                                    }
                                }
                                else if (Operators.CompareString(name, typeof(bool).Name, false) == 0)
                                {
                                    // Boolean text is case-insensitive: "on", "T" or "1" set true,
                                    // "off", "f" or "0" set false, and any other word such as
                                    // "yes" matches no case and leaves the property as it was,
                                    // with no warning. Unlike the other branches, the setter runs
                                    // even when the value is already the same.
                                    str = str.ToUpper();
                                    switch (str)
                                    {
                                        case "1":
                                        case "ON":
                                        case "TRUE":
                                        case "T":
                                            info.SetValue(RuntimeHelpers.GetObjectValue(obj), true, null);
                                            break;

                                        case "0":
                                        case "OFF":
                                        case "FALSE":
                                        case "F":
                                            info.SetValue(RuntimeHelpers.GetObjectValue(obj), false, null);
                                            break;
                                    }
                                }
                                else if (Operators.CompareString(name, typeof(string).Name, false) == 0)
                                {
                                    string str2 = str;
                                    if (Operators.ConditionalCompareObjectNotEqual(info.GetValue(RuntimeHelpers.GetObjectValue(obj), null), str2, false))
                                    {
                                        info.SetValue(RuntimeHelpers.GetObjectValue(obj), str2, null);
                                    }
                                }
                                else if (Operators.CompareString(name, typeof(Guid).Name, false) == 0)
                                {
                                    // Throws FormatException for text that is not a Guid; the
                                    // catch below logs it.
                                    Guid guid = new Guid(str);
                                    object objectValue = info.GetValue(RuntimeHelpers.GetObjectValue(obj), null);
                                    // A null current value is treated as the empty Guid, so any
                                    // non-empty parsed Guid gets written.
                                    Guid guid2 = (objectValue == null) ? new Guid() : (Guid) objectValue;
                                    if (guid2 != guid)
                                    {
                                        info.SetValue(RuntimeHelpers.GetObjectValue(obj), guid, null);
                                    }
                                }
                                else if ((Operators.CompareString(RuntimeHelpers.GetObjectValue(info.GetValue(RuntimeHelpers.GetObjectValue(obj), null)).ToString(), str, false) != 0) && info.PropertyType.IsEnum)
                                {
                                    // Reached for any other type. The current value's ToString is
                                    // compared with the argument before IsEnum is tested, so an
                                    // enum property holding Fast with argument "Slow" is parsed
                                    // and assigned, while an equal name is skipped. Enum.Parse
                                    // here is case-sensitive and throws on an unknown name; for a
                                    // non-enum type with a null current value, ToString throws.
                                    // Both cases end in the catch.
                                    info.SetValue(RuntimeHelpers.GetObjectValue(obj), RuntimeHelpers.GetObjectValue(Enum.Parse(info.PropertyType, str)), null);
                                }
                            }
                        }
                    }
                    catch (Exception exception1)
                    {
                        // Records the exception in the VB Err object, which is cleared again once
                        // the warning is logged.
                        ProjectData.SetProjectError(exception1);
                        Exception exception = exception1;
                        // Under a debugger the full exception text with stack trace is logged;
                        // otherwise only its message.
                        if (Debugger.IsAttached)
                        {
                            CommonServiceProviders.Logger.Warning("Error setting property " + info.Name + ": " + exception.ToString(), null);
                        }
                        else
                        {
                            CommonServiceProviders.Logger.Warning("Error setting property " + info.Name + ": " + exception.Message, null);
                        }
                        ProjectData.ClearProjectError();
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Builds a new instance of tp from XML; an empty or null obdump returns null without
        /// touching the serializer. Unlike SetObject, the result is whatever Deserialize returns,
        /// typed as object, so callers cast it to tp.
        /// </summary>
        public static object CreateObject(Type tp, string obdump)
        {
            object obj2;
            if (Operators.CompareString(obdump, "", false) == 0)
            {
                obj2 = null;
            }
            else
            {
                YAXSerializer serializer2;
                if (Debugger.IsAttached)
                {
                    serializer2 = new YAXSerializer(tp, YAXExceptionHandlingPolicies.ThrowErrorsOnly);
                }
                else
                {
                    serializer2 = new YAXSerializer(tp, YAXExceptionHandlingPolicies.DoNotThrow);
                }
                obj2 = serializer2.Deserialize(obdump);
            }
            return obj2;
        }

        /// <summary>
        /// Serializes obj with BinaryFormatter and returns the bytes as Base64 text, the form
        /// Base64Deserializer reads back; null gives an empty string. obj's type must be marked
        /// serializable, or BinaryFormatter throws SerializationException.
        /// </summary>
        public static string Base64Serializer(object obj)
        {
            string str;
            if (obj == null)
            {
                str = "";
            }
            else
            {
                BinaryFormatter formatter = new BinaryFormatter();
                MemoryStream serializationStream = new MemoryStream();
                formatter.Serialize(serializationStream, RuntimeHelpers.GetObjectValue(obj));
                string str2 = Convert.ToBase64String(serializationStream.ToArray());
                serializationStream.Close();
                str = str2;
            }
            return str;
        }

        /// <summary>
        /// Reverses Base64Serializer: null or empty text returns null, matching how null is
        /// encoded. Text that is not valid Base64 makes FromBase64String throw FormatException, and
        /// the formatter recreates whatever type the bytes describe.
        /// </summary>
        public static object Base64Deserializer(string str)
        {
            object obj2;
            if ((str == null) || (Operators.CompareString(str, "", false) == 0))
            {
                obj2 = null;
            }
            else
            {
                BinaryFormatter formatter = new BinaryFormatter();
                byte[] buffer = Convert.FromBase64String(str);
                MemoryStream serializationStream = new MemoryStream(buffer);
                object objectValue = RuntimeHelpers.GetObjectValue(formatter.Deserialize(serializationStream));
                serializationStream.Close();
                obj2 = objectValue;
            }
            return obj2;
        }
    }
}
