// Plain stand-in for YAXLib's YAXSerializer: writes an object's public read/write properties to XML
// and reads them back. Nested objects, arrays, lists and dictionaries are written as child elements;
// a value whose type differs from the declared one carries a "realtype" attribute.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace YAXLib
{
    public class YAXSerializer
    {
        private readonly Type m_Type;
        private readonly YAXExceptionHandlingPolicies m_Policy;
        private object m_BaseObject;

        public YAXSerializer(Type type, YAXExceptionHandlingPolicies exceptionPolicy)
            : this(type, exceptionPolicy, YAXExceptionTypes.Error)
        {
        }

        /// <summary>
        /// The defaultExceptionType argument is ignored, and both throwing policies rethrow alike,
        /// so warnings and errors are not told apart; in YAXLib that argument sets the type given
        /// to problems that have none of their own, and ThrowErrorsOnly lets warnings pass.
        /// </summary>
        public YAXSerializer(Type type, YAXExceptionHandlingPolicies exceptionPolicy, YAXExceptionTypes defaultExceptionType)
        {
            m_Type = type;
            m_Policy = exceptionPolicy;
        }

        // Deserialize fills this object instead of creating a new one.
        public void SetDeserializationBaseObject(object obj)
        {
            m_BaseObject = obj;
        }

        public string Serialize(object obj)
        {
            var root = new XElement(ElementName(m_Type));
            if (obj != null)
                WriteValue(root, m_Type, obj);
            return root.ToString();
        }

        public object Deserialize(string input)
        {
            try
            {
                return ReadValue(XElement.Parse(input), m_Type, m_BaseObject);
            }
            catch (Exception)
            {
                // The stub keeps no record of the failures that DoNotThrow passes over, which
                // YAXLib gathers in its ParsingErrors property.
                if (m_Policy == YAXExceptionHandlingPolicies.DoNotThrow)
                    return null;
                throw;
            }
        }

        private static string ElementName(Type type)
        {
            var attr = type.GetCustomAttribute<YAXSerializeAsAttribute>();
            if (attr != null)
                return attr.SerializeAs;
            string name = type.Name;
            int tick = name.IndexOf('`');
            if (tick >= 0)
                name = name.Substring(0, tick) + "Of" + string.Concat(type.GetGenericArguments().Select(a => ElementName(a)));
            return name.Replace("[]", "Array");
        }

        private static bool IsSimple(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(DateTimeOffset)
                || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(Uri) || t == typeof(byte[]);
        }

        private static IEnumerable<PropertyInfo> SerializableProperties(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p =>
                p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetGetMethod() != null && p.GetSetMethod() != null
                && p.GetCustomAttribute<YAXDontSerializeAttribute>() == null && p.PropertyType != typeof(System.Security.SecureString));
        }

        private static string PropertyElementName(PropertyInfo p)
        {
            var attr = p.GetCustomAttribute<YAXSerializeAsAttribute>();
            return attr != null ? attr.SerializeAs : p.Name;
        }

        private static Type GenericArgument(Type t, Type genericInterface, int index)
        {
            var i = t.IsGenericType && t.GetGenericTypeDefinition() == genericInterface ? t
                : t.GetInterfaces().FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == genericInterface);
            return i == null ? typeof(object) : i.GetGenericArguments()[index];
        }

        private static string TypeName(Type t)
        {
            return t.FullName + ", " + t.Assembly.GetName().Name;
        }

        private static Type ResolveType(string name)
        {
            var t = Type.GetType(name);
            if (t != null)
                return t;
            string fullName = name.Substring(0, name.LastIndexOf(','));
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = asm.GetType(fullName);
                if (t != null)
                    return t;
            }
            throw new TypeLoadException("Unknown type in serialized data: " + name);
        }

        private void WriteValue(XElement el, Type declared, object value)
        {
            if (value == null)
            {
                el.SetAttributeValue("null", "true");
                return;
            }
            Type t = value.GetType();
            if (t != declared)
                el.SetAttributeValue("realtype", TypeName(t));
            if (IsSimple(t))
                el.Value = ToText(value);
            else if (value is IDictionary dictionary)
            {
                Type keyType = GenericArgument(t, typeof(IDictionary<,>), 0), valueType = GenericArgument(t, typeof(IDictionary<,>), 1);
                foreach (DictionaryEntry entry in dictionary)
                {
                    var key = new XElement("Key");
                    var val = new XElement("Value");
                    WriteValue(key, keyType, entry.Key);
                    WriteValue(val, valueType, entry.Value);
                    el.Add(new XElement("Item", key, val));
                }
            }
            else if (value is IEnumerable items)
            {
                Type itemType = t.IsArray ? t.GetElementType() : GenericArgument(t, typeof(IEnumerable<>), 0);
                foreach (var item in items)
                {
                    var child = new XElement("Item");
                    WriteValue(child, itemType, item);
                    el.Add(child);
                }
            }
            else
            {
                foreach (var p in SerializableProperties(t))
                {
                    try
                    {
                        object v = p.GetValue(value, null);
                        if (v == null)
                            continue;
                        var child = new XElement(PropertyElementName(p));
                        WriteValue(child, p.PropertyType, v);
                        el.Add(child);
                    }
                    catch (Exception)
                    {
                        if (m_Policy != YAXExceptionHandlingPolicies.DoNotThrow)
                            throw;
                    }
                }
            }
        }

        private object ReadValue(XElement el, Type declared, object existing)
        {
            if ((string)el.Attribute("null") == "true")
                return null;
            var realType = (string)el.Attribute("realtype");
            Type t = realType != null ? ResolveType(realType) : declared;
            if (IsSimple(t))
                return FromText(el.Value, t);
            if (t.IsArray)
            {
                var list = el.Elements("Item").Select(i => ReadValue(i, t.GetElementType(), null)).ToList();
                var array = Array.CreateInstance(t.GetElementType(), list.Count);
                for (int i = 0; i < list.Count; i++)
                    array.SetValue(list[i], i);
                return array;
            }
            object obj = existing ?? Activator.CreateInstance(t, true);
            if (obj is IDictionary dictionary)
            {
                Type keyType = GenericArgument(t, typeof(IDictionary<,>), 0), valueType = GenericArgument(t, typeof(IDictionary<,>), 1);
                foreach (var item in el.Elements("Item"))
                    dictionary[ReadValue(item.Element("Key"), keyType, null)] = ReadValue(item.Element("Value"), valueType, null);
            }
            else if (obj is IList list)
            {
                Type itemType = GenericArgument(t, typeof(IEnumerable<>), 0);
                foreach (var item in el.Elements("Item"))
                    list.Add(ReadValue(item, itemType, null));
            }
            else
            {
                foreach (var p in SerializableProperties(t))
                {
                    var child = el.Element(PropertyElementName(p));
                    if (child == null)
                        continue;
                    try
                    {
                        p.SetValue(obj, ReadValue(child, p.PropertyType, null), null);
                    }
                    catch (Exception)
                    {
                        if (m_Policy != YAXExceptionHandlingPolicies.DoNotThrow)
                            throw;
                    }
                }
            }
            return obj;
        }

        private static string ToText(object value)
        {
            switch (value)
            {
                case DateTime d: return d.ToString("o", CultureInfo.InvariantCulture);
                case DateTimeOffset d: return d.ToString("o", CultureInfo.InvariantCulture);
                case byte[] b: return Convert.ToBase64String(b);
                case Uri u: return u.OriginalString;
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        private static object FromText(string text, Type t)
        {
            if (t == typeof(string)) return text;
            if (t.IsEnum) return Enum.Parse(t, text);
            if (t == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (t == typeof(DateTimeOffset)) return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture);
            if (t == typeof(TimeSpan)) return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            if (t == typeof(Guid)) return new Guid(text);
            if (t == typeof(Uri)) return new Uri(text, UriKind.RelativeOrAbsolute);
            if (t == typeof(byte[])) return Convert.FromBase64String(text);
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }
    }
}
