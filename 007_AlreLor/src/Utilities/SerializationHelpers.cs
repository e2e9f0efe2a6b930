/*
 * Converts objects to and from text for storage and configuration. DumpObject, CreateObject and
 * the string overload of SetObject use YAXLib to write an object as XML, build a new instance of a
 * given type from that XML, or fill an existing instance in place. Each of them picks a stricter
 * exception policy when a debugger is attached. The CommandLineArguments overload of SetObject
 * copies named arguments onto matching writable properties, converting each value by the
 * property's type. Base64Serializer and Base64Deserializer are a separate round trip through
 * BinaryFormatter bytes encoded as Base64, and their output cannot be read by the XML methods.
 */
using static AlreLor.CommonServiceProviders;
using AlreLor.RunningApplication;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlreLor.Utilities
{
    public class SerializationHelpers
    {
        // Note: This class uses YAXLib to dump the objects
        const bool m_ThrowSerializationExceptionsInDebugMode = true;
        /// <summary>
        /// The private constructor keeps the class from being instantiated; every member is static.
        /// </summary>
        private SerializationHelpers()
        {
        }
        /// <summary>
        /// Builds a serializer for the runtime type of obj, so obj must not be null, and returns
        /// the XML text. With a debugger attached, errors surface as exceptions (ThrowErrorsOnly);
        /// otherwise they are neither thrown nor reported (DoNotThrow, Ignore).
        /// </summary>
        public static string DumpObject(object obj)
        {
            YAXLib.YAXSerializer ser;
            if ((System.Diagnostics.Debugger.IsAttached))
            {
                ser = new YAXLib.YAXSerializer(obj.GetType(), YAXLib.YAXExceptionHandlingPolicies.ThrowErrorsOnly);
            }
            else
            {
                ser = new YAXLib.YAXSerializer(obj.GetType(), YAXLib.YAXExceptionHandlingPolicies.DoNotThrow, YAXLib.YAXExceptionTypes.Ignore);
            }
            return ser.Serialize(obj);
        }

        /// <summary>
        /// Fills the existing instance obj from an XML dump made by DumpObject. A null or empty
        /// dump leaves obj untouched. obj is never reassigned, so the caller sees the change
        /// through the same instance.
        /// </summary>
        public static void SetObject(ref object obj, string obdump)
        {
            
            if (!string.IsNullOrEmpty(obdump)) {
                YAXLib.YAXSerializer ser;
                if ((System.Diagnostics.Debugger.IsAttached))
                {
                    ser = new YAXLib.YAXSerializer(obj.GetType(), YAXLib.YAXExceptionHandlingPolicies.ThrowErrorsOnly);
                }
                else
                {
                    ser = new YAXLib.YAXSerializer(obj.GetType(), YAXLib.YAXExceptionHandlingPolicies.DoNotThrow);
                }
                // Registering obj as the base object makes Deserialize write into this instance.
                // The return value of Deserialize is not used, so results reach the caller only
                // through obj.
                ser.SetDeserializationBaseObject(obj);
                ser.Deserialize(obdump);
            }
        }

        /// <summary>
        /// Copies command-line values onto obj by matching each public writable property name to an
        /// argument name. Values are converted according to the property type's simple name, so
        /// unlisted types, including nullable ones (named Nullable`1), fall to the default case,
        /// which handles only enums. A failure on one property is logged and the loop goes on to
        /// the next.
        /// </summary>
        public static void SetObject(ref object obj, CommandLineArguments cmlp)
        {
  
            // With no arguments at all, nothing is read and obj is unchanged.
            if (cmlp.Arguments.Count != 0)
            {
                PropertyInfo[] com = obj.GetType().GetProperties();
                foreach (var pi in com)
                {
                    try
                    {
                        if ((pi.CanWrite))
                        {
                            // A missing or empty argument leaves the property at its current
                            // value.
                            string val = cmlp[pi.Name];
                            
                            if (val != null && (val != ""))
                            {

                                switch (pi.PropertyType.Name)
                                {
                                    case nameof(System.Int32):
                                        // Numeric and date values go through the Visual Basic
                                        // conversion rules; text that cannot be converted throws
                                        // and is caught below. The property is set only when the
                                        // new value differs from the current one.
                                        int i = Conversions.ToInteger(val);
                                        if (Operators.ConditionalCompareObjectNotEqual(pi.GetValue(obj,null), i, false))
                                        {
                                            pi.SetValue(obj,i,null);
                                        }
                                        break;
                                    case nameof(System.Double):
                                        double d = Conversions.ToDouble(val);
                                        if (Operators.ConditionalCompareObjectNotEqual(pi.GetValue(obj,null), d, false))
                                        {
                                            pi.SetValue(obj,d,null);
                                        }
                                        break;
                                    case nameof(System.Decimal):
                                        decimal dc = Conversions.ToDecimal(val);
                                        if (Operators.ConditionalCompareObjectNotEqual(pi.GetValue(obj,null), dc, false))
                                        {
                                            pi.SetValue(obj,dc,null);
                                        }
                                        break;
                                    case nameof(System.DateTime):
                                        DateTime dt = Conversions.ToDate(val);
                                        if (Operators.ConditionalCompareObjectNotEqual(pi.GetValue(obj,null), dt, false))
                                        {
                                            pi.SetValue(obj,dt,null);
                                        }
                                        break;
                                    case nameof(System.Boolean):
                                        // Upper-casing makes the match case-insensitive: "on"
                                        // becomes "ON" and sets true, and "f" sets false. Any
                                        // other text, such as "yes", matches no case and leaves
                                        // the property unchanged without a warning.
                                        val = val.ToUpper();

                                        switch (val)
                                        {
                                            case "1":
                                            case "TRUE":
                                            case "ON":
                                            case "T":
                                                pi.SetValue(obj, true, null);
                                                break;
                                            case "0":
                                            case "FALSE":
                                            case "OFF":
                                            case "F":
                                                pi.SetValue(obj, false, null);
                                                break;
                                        }
                                        break;
                                    case nameof(System.String):
                                        var s = val;
                                        if (Operators.ConditionalCompareObjectNotEqual(pi.GetValue(obj,null), s, false)) 
                                        {
                                            pi.SetValue(obj,s,null);
                                        }
                                        break;
                                    case nameof(System.Guid):
                                        // The Guid constructor throws FormatException for text
                                        // that is not a GUID, and the catch below logs it.
                                        var g = new Guid(val);
                                        if ((Guid)(pi.GetValue(obj, null)) != g)
                                        {
                                            pi.SetValue(obj,g,null);
                                        }
                                        break;
                                    default:
                                        // If the current value is null, ToString throws and the
                                        // catch logs it. Only enum properties are assigned here.
                                        // Enum.Parse accepts a member name (case-sensitive) or a
                                        // numeric string, and any other property type is skipped
                                        // silently.
                                        if ((pi.GetValue(obj,null).ToString() != val)) 
                                        {
                                            if (pi.PropertyType.IsEnum)
                                            {
                                                pi.SetValue(obj,Enum.Parse(pi.PropertyType,val),null);
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // With a debugger attached, the full exception text including the stack
                        // trace is logged; otherwise only the message is logged.
                        if ((System.Diagnostics.Debugger.IsAttached))
                        {
                            Logger.Warning("Error setting property " + pi.Name + ": " + ex.ToString());
                        }
                        else
                        {
                            Logger.Warning("Error setting property " + pi.Name + ": " + ex.Message);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Builds a new instance of tp from an XML dump; a null or empty dump returns null instead.
        /// Outside a debugger, deserialization problems do not throw.
        /// </summary>
        public static object CreateObject(Type tp, string obdump)
        {
            if (string.IsNullOrEmpty(obdump))
            {
                return null;
            }
            else
            {
                YAXLib.YAXSerializer ser;
                if ((System.Diagnostics.Debugger.IsAttached))
                {
                    ser = new YAXLib.YAXSerializer(tp, YAXLib.YAXExceptionHandlingPolicies.ThrowErrorsOnly);
                }
                else
                {
                    ser = new YAXLib.YAXSerializer(tp, YAXLib.YAXExceptionHandlingPolicies.DoNotThrow);
                }
                return ser.Deserialize(obdump);
            }
        }

        // serializes the objt into a base64 string
        public static string Base64Serializer(object obj)
        {
            // A null object is encoded as the empty string, which Base64Deserializer maps back to
            // null.
            if (obj == null)
                return "";
            else
            {

                //serialize object into string using bsd64 encoding
                BinaryFormatter bf = new BinaryFormatter();

                MemoryStream ms = new MemoryStream();
                // BinaryFormatter requires the object's type, and every object it references, to
                // be marked serializable; otherwise it throws SerializationException.
                bf.Serialize(ms, obj);

                string t = Convert.ToBase64String(ms.ToArray());

                ms.Close();
                return t;
            }
        }


        //deserialize a base64 string into an object
        public static object Base64Deserializer(string str)
        {
            // Null or empty input returns null, matching what Base64Serializer produces for a null
            // object. Input that is not valid Base64 makes FromBase64String throw FormatException.
            if (ReferenceEquals(str, null) || str == "")
            {
                return null;
            }
            else
            {
                BinaryFormatter bf = new BinaryFormatter();
                byte[] buf = Convert.FromBase64String(str);
                MemoryStream ms = new MemoryStream(buf);

                // Returns the object graph as an untyped object, which the caller casts to the
                // expected type.
                object tek = bf.Deserialize(ms);

                ms.Close();
                return tek;


            }

        }

    }
}
