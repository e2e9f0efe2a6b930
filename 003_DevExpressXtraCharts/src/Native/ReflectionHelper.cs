/*
 * Reflection utilities for the chart designer. They find concrete, non-obsolete, non-test
 * subclasses of a type in an assembly, read attributes from properties and types, and create
 * objects without running constructors. They also resolve dotted property paths and property names
 * declared more than once in a class hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;

namespace DevExpress.XtraCharts.Native {
    [SecuritySafeCritical]
    public static class ReflectionHelper {
        public static System.Reflection.Assembly XtraChartAssembly {
            get { return typeof(Chart).Assembly; }
        }
        public static System.Reflection.Assembly WizardAssembly { 
            get { return typeof(ReflectionHelper).Assembly; } }

        /// <summary>
        /// Searches this helper's own assembly and ignores no types.
        /// </summary>
        public static Type[] GetTypeDescendants(Type ancestorType) {
            return GetTypeDescendants(WizardAssembly, ancestorType, new List<Type>());
        }
        /// <summary>
        /// Results keep the order in which GetTypes returns them. The ancestor itself is included
        /// when it is a concrete class, because IsAssignableFrom is true for the same type.
        /// </summary>
        public static Type[] GetTypeDescendants(System.Reflection.Assembly assembly, Type ancestorType, List<Type> ignoredTypes) {
            Type[] types = assembly.GetTypes();
            List<Type> descendants = new List<Type>();
            foreach (Type type in types) {
                object[] attrs = type.GetCustomAttributes(typeof(ObsoleteAttribute), true);
                // The test check is case-insensitive and matches any namespace containing ".test",
                // such as "Charts.Tests" or "Charts.Testing". Types without a namespace are never
                // treated as test types.
                bool isTestType = type.Namespace != null && type.Namespace.ToLower().Contains(".test");
                if (ancestorType.IsAssignableFrom(type) && type.IsClass && !type.IsAbstract &&
                    !ignoredTypes.Contains(type) && attrs.Length == 0 && !isTestType) {
                    descendants.Add(type);
                }
            }
            return descendants.ToArray();
        }
        /// <summary>
        /// Only attributes declared directly on the member count, since inherit is false. A null
        /// argument gives false.
        /// </summary>
        public static bool HasAttribute<T>(System.Reflection.PropertyInfo property) {
            if(property == null) return false;
            object[] attrs = property.GetCustomAttributes(typeof(T), false);
            return attrs != null && attrs.Length > 0;
        }
        public static bool HasAttribute<T>(Type type) {
            if(type == null) return false;
            object[] attrs = type.GetCustomAttributes(typeof(T), false);
            return attrs != null && attrs.Length > 0;
        }
        /// <summary>
        /// Returns the first matching attribute, or null when there is no match or the property is
        /// null.
        /// </summary>
        public static T GetAttribute<T>(System.Reflection.PropertyInfo property, bool inherit = false) where T: class {
            if(property == null) return null;
            object[] attrs = property.GetCustomAttributes(typeof(T), inherit);
            if(attrs != null && attrs.Length > 0) return attrs[0] as T;
            return null;
        }
        public static T GetAttribute<T>(Type type, bool inherit = false) where T : class {
            if(type == null) return null;
            object[] attrs = type.GetCustomAttributes(typeof(T), inherit);
            if(attrs != null && attrs.Length > 0) return attrs[0] as T;
            return null;
        }
        /// <summary>
        /// No constructor or field initializer runs, so every field holds its default value.
        /// </summary>
        public static object CreateEmptyObject(Type type) {
            return FormatterServices.GetUninitializedObject(type);
        }
        /// <summary>
        /// Splits at the first dot only and recurses on the declared property type. For example,
        /// "Border.Color" finds Border on the type, then Color on Border's declared type. A missing
        /// segment gives null.
        /// </summary>
        public static System.Reflection.PropertyInfo GetComplexProperty(Type type, string propertyName) {
            string[] names = propertyName.Split(new char[] { '.' }, 2);
            System.Reflection.PropertyInfo propertyInfo = type.GetProperty(names[0]);
            if (names.Length == 1 || propertyInfo == null)
                return propertyInfo;
            else
                return GetComplexProperty(propertyInfo.PropertyType, names[1]);
        }
        /// <summary>
        /// Unlike GetComplexProperty, each step uses the runtime type of the current value. A
        /// missing property or a null value partway down gives null, and obj itself must not be
        /// null.
        /// </summary>
        public static object GetComplexPropertyValue(string propertyName, object obj) {
            Type type = obj.GetType();
            string[] names = propertyName.Split(new char[] { '.' }, 2);
            System.Reflection.PropertyInfo propertyInfo = type.GetProperty(names[0]);
            if(propertyInfo == null) return null;
            if(names.Length == 1) return propertyInfo.GetValue(obj, null);
            object value = propertyInfo.GetValue(obj, null);
            if(value == null) return null;
            return GetComplexPropertyValue(names[1], value);
        }
        /// <summary>
        /// When several public properties share the name, such as one hidden with new in a
        /// subclass, the search walks from the type toward its base classes. It returns the
        /// property declared on the nearest class.
        /// </summary>
        public static System.Reflection.PropertyInfo GetProperty(string propertyName, Type type) {
            System.Reflection.PropertyInfo[] infos = type.GetProperties().Where(info => info.Name == propertyName).ToArray();
            if(infos.Length == 0) return null;
            if(infos.Length == 1) return infos[0];
            System.Reflection.PropertyInfo property = null;
            Type declaringType = type;
            // The walk stops on reaching ChartElementModel, so in the ambiguous case a property
            // declared there is never chosen and null is returned.
            while(property == null && !declaringType.Equals(typeof(Designer.ChartElementModel))) {
                System.Reflection.PropertyInfo[] tempInfos = infos.Where(info => info.DeclaringType.Equals(declaringType)).ToArray();
                // Two matching declarations on the same class make the name ambiguous, so null is
                // returned.
                if(tempInfos.Length > 1) return null;
                if(tempInfos.Length == 1) return tempInfos[0];
                if(tempInfos.Length == 0) declaringType = declaringType.BaseType;
            }
            return null;
        }
    }
}
